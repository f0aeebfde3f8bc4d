/*
 * Plain holder for one configuration record: an id, its content and a description, each a get/set
 * string property with no checks or conversion.
 */
namespace Model
{    
    /// <summary>
    /// 配置文件类
    /// </summary>
    public class Config
    {
        /// <summary>
        /// All three fields start null, because neither they nor the empty constructor assign
        /// anything.
        /// </summary>
        private string _CONFIG_ID;
        private string _CONFIG_CONTENT;
        private string _CONFIG_DESC;

        public string CONFIG_DESC
        {
            get { return _CONFIG_DESC; }
            set { _CONFIG_DESC = value; }
        }
        public string CONFIG_CONTENT
        {
            get { return _CONFIG_CONTENT; }
            set { _CONFIG_CONTENT = value; }
        }

        public string CONFIG_ID
        {
            get { return _CONFIG_ID; }
            set { _CONFIG_ID = value; }
        }


        public Config()
        { }
    }
}
