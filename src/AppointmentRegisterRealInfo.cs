/*
 * Plain holder for docId, cycId, workDateTime and timeDian, with no logic.
 */
using System;
using ZYUtilTools;

namespace Model
{
    public class AppointmentRegisterRealInfo   
    {
        public string docId{get;set;}
        public string cycId { get; set; }
        public DateTime workDateTime{get;set;}
        public string timeDian { get; set; }

        public AppointmentRegisterRealInfo()
        {}
    }
    
}
