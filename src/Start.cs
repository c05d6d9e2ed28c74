using System;
using System.Xml.Serialization;

namespace Elephant
{
//   sturcture model in config
    [Serializable]
    public class Start
    {


        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create Start while reading.
        /// </summary>
        public Start()
        {
        }

        private string start;
        public string TemplateStart { get { return start; } set { start = value; } }

        private string startupa;
        public string StartUp { get { return startupa; } set { startupa = value; } }
        [XmlIgnore]
        public string additionalInfo;
    }
}
