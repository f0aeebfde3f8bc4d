/*
 * Plain holder for one appointment blacklist entry, with identity fields, contact phone, creation
 * and end dates, register and hospital ids; it has no logic and no XML conversion.
 */
using System;
using ZYUtilTools;

namespace Model
{
    public class AppointmentBlacklist   
    {
        public AppointmentBlacklist()
        {
        }
        public decimal AutoId
        {
            get;
            set;
        }

        public string IDNumber
        {
            get;
            set;
        }

        public string CardId
        {
            get;
            set;
        }

        public string OutPatId
        {
            get;
            set;
        }

        public string Phone
        {
            get;
            set;
        }

        /// <summary>
        /// Held as a string, unlike the bool IsInvalid flags elsewhere here; no code here gives it
        /// a format.
        /// </summary>
        public string Invalid
        {
            get;
            set;
        }

        public System.DateTime CreateTime
        {
            get;
            set;
        }

        /// <summary>
        /// Nothing here compares EndDate with CreateTime or with the current time.
        /// </summary>
        public System.DateTime EndDate
        {
            get;
            set;
        }

        public string RegisterId
        {
            get;
            set;
        }

        public string HospitalId
        {
            get;
            set;
        }

    }

}
