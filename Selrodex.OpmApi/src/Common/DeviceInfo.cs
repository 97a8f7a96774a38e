/*
 * Describes an endpoint device (manufacturer, hardware kind, model, operating system, SDK level
 * and .NET version) and converts it to and from a flat XML string. ToXml writes one element per
 * field, with both enums as their integer values. FromXml starts from the all-defaults instance
 * and overwrites only what it can read, so the two are inverse as long as element names and enum
 * numbers stay aligned. SdkLevel and DotNetVersion travel under the names sdk_level and
 * sdk_version.
 */
using Selrodex.Utility;
using System.IO;
using System.Xml;

namespace Selrodex.OpmApi.Common
{
    public class DeviceInfo
    {
        private string manufacturer;
        private EEndpointHardware hardware;
        private string device;
        private string model;
        private EOsType osType;
        private string osVersion;
        private string osVersionExt;
        private int sdkLevel;
        private string dotNetVersion;

        /// <summary>
        /// The defaults are empty strings, SDK level 0 and the unknown hardware and OS values;
        /// FromXml falls back to these for any element it does not find.
        /// </summary>
        public DeviceInfo() : this("", EEndpointHardware.EH_Unknown, "", "", EOsType.Unknown_OS, "",
            "", 0, "")
        { }
        
        public DeviceInfo(string manufacturer, EEndpointHardware hardware, string device, string model,
            EOsType osType, string osVersion, string osVersionExt,
            int sdkLevel, string dotNetVersion)
        {
            this.manufacturer = manufacturer;
            this.hardware = hardware;
            this.device = device;
            this.model = model;
            this.osType = osType;
            this.osVersion = osVersion;
            this.osVersionExt = osVersionExt;
            this.sdkLevel = sdkLevel;
            this.dotNetVersion = dotNetVersion;
        }

        /// <summary>
        /// The explicit numbers are what goes into the XML, so renumbering or reusing a value
        /// changes how stored or sent device data is read back. For example, EH_IPAD is written as
        /// "7" and cast back from 7.
        /// </summary>
        public enum EEndpointHardware
        {
            EH_Unknown = 0,
            EH_PC = 1,
            EH_OD1000 = 2,
            EH_OD2000 = 3,
            EH_OD2499 = 4,
            EH_OD2500 = 5,
            EH_IPOD = 6,
            EH_IPAD = 7,
            EH_IPHONE = 8,
            EH_OD5000HD = 9,
            EH_HOLOLENS = 10,
        }

        /// <summary>
        /// Unknown_OS is -1 rather than 0, so the default instance serializes its os_type as "-1".
        /// </summary>
        public enum EOsType
        {
            Unknown_OS = -1,
            Win_95_98_Me = 0,
            Win2K = 1,
            WinCe5 = 2,
            WinXP = 3,
            WinServer2003 = 4,
            WinVista_Server2008 = 5,
            Win7_Server2008R2 = 6,
            Apple_iOS = 7,
            Apple_MacOS = 8,
            Android = 9,
            Win8_Server2012 = 10,
            Win81_Server2012R2 = 11,
            Win10_Server2016 = 12,
        }

        public string Manufacturer
        {
            get
            {
                return this.manufacturer;
            }
            set
            {
                this.manufacturer = value;
            }
        }

        public DeviceInfo.EEndpointHardware Hardware
        {
            get
            {
                return this.hardware;
            }
            set
            {
                this.hardware = value;
            }
        }

        public string Device
        {
            get
            {
                return this.device;
            }
            set
            {
                this.device = value;
            }
        }

        public string Model
        {
            get
            {
                return this.model;
            }
            set
            {
                this.model = value;
            }
        }

        public DeviceInfo.EOsType OsType
        {
            get
            {
                return this.osType;
            }
            set
            {
                this.osType = value;
            }
        }

        public string OsVersion
        {
            get
            {
                return this.osVersion;
            }
            set
            {
                this.osVersion = value;
            }
        }

        public string OsVersionExt
        {
            get
            {
                return this.osVersionExt;
            }
            set
            {
                this.osVersionExt = value;
            }
        }

        public int SdkLevel
        {
            get
            {
                return this.sdkLevel;
            }
            set
            {
                this.sdkLevel = value;
            }
        }

        public string DotNetVersion
        {
            get
            {
                return this.dotNetVersion;
            }
            set
            {
                this.dotNetVersion = value;
            }
        }

        /// <summary>
        /// Builds the XML in memory with no indentation or line breaks. The inner using disposes
        /// the writer, flushing its output, before the stream is read. CloseOutput is left at its
        /// default of false, so the MemoryStream stays open for the read.
        /// </summary>
        public static string ToXml(DeviceInfo deviceInfo)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                XmlWriterSettings xlmWriterSettings = new XmlWriterSettings();
                xlmWriterSettings.Indent = false;
                xlmWriterSettings.NewLineChars = "";
                xlmWriterSettings.NewLineHandling = NewLineHandling.None;
                xlmWriterSettings.Encoding = System.Text.Encoding.UTF8;

                using (XmlWriter xmlWriter = XmlWriter.Create(memoryStream, xlmWriterSettings))
                {
                    xmlWriter.WriteStartDocument();
                    xmlWriter.WriteStartElement("device_info");
                    xmlWriter.WriteElementString("manufacturer", deviceInfo.Manufacturer);
                    // Enums are cast to int so the XML carries the numeric value, not the member
                    // name.
                    xmlWriter.WriteElementString("hardware", ((int)deviceInfo.Hardware).ToString());
                    xmlWriter.WriteElementString("device", deviceInfo.Device);
                    xmlWriter.WriteElementString("model", deviceInfo.Model);
                    xmlWriter.WriteElementString("sdk_level", deviceInfo.sdkLevel.ToString());
                    // DotNetVersion is written under sdk_version, the same name FromXml reads it
                    // back from.
                    xmlWriter.WriteElementString("sdk_version", deviceInfo.dotNetVersion);
                    xmlWriter.WriteElementString("os_type", ((int)deviceInfo.OsType).ToString());
                    xmlWriter.WriteElementString("os_version", deviceInfo.OsVersion);
                    xmlWriter.WriteElementString("os_version_ext", deviceInfo.OsVersionExt);
                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndDocument();
                    xmlWriter.Flush();
                }

                // Writing leaves the position at the end of the stream; without rewinding,
                // ReadToEnd would return an empty string.
                memoryStream.Seek(0, SeekOrigin.Begin);
                using (StreamReader reader = new StreamReader(memoryStream))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Malformed input makes LoadXml throw. A well-formed document whose root is not
        /// device_info returns the all-defaults instance unchanged.
        /// </summary>
        public static DeviceInfo FromXml(string deviceInfoXml)
        {
            DeviceInfo deviceInfo = new DeviceInfo();
            
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument = new XmlDocument();
            // A null resolver stops the document from fetching external resources such as external
            // DTDs or entities while loading.
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(deviceInfoXml);

            // The path is relative to the document node, so this matches only a root element named
            // device_info.
            XmlNode xmlNode = (XmlNode)xmlDocument.SelectSingleNode("device_info");
            if (xmlNode != null)
            {
                deviceInfo.Manufacturer = XmlUtility.ReadElement(xmlNode, "manufacturer", deviceInfo.Manufacturer);
                // Each read passes the current default as its fallback. The integer is cast to the
                // enum without a range check, so an unknown number becomes an undefined enum value
                // rather than EH_Unknown.
                deviceInfo.Hardware = (DeviceInfo.EEndpointHardware)XmlUtility.ReadIntegerElement(xmlNode, "hardware", (int)deviceInfo.Hardware);
                deviceInfo.Device = XmlUtility.ReadElement(xmlNode, "device", deviceInfo.Device);
                deviceInfo.Model = XmlUtility.ReadElement(xmlNode, "model", deviceInfo.Model);
                deviceInfo.SdkLevel = XmlUtility.ReadIntegerElement(xmlNode, "sdk_level", deviceInfo.SdkLevel);
                deviceInfo.DotNetVersion = XmlUtility.ReadElement(xmlNode, "sdk_version", deviceInfo.dotNetVersion);
                deviceInfo.OsType = (DeviceInfo.EOsType)XmlUtility.ReadIntegerElement(xmlNode, "os_type", (int)deviceInfo.OsType);
                deviceInfo.OsVersion = XmlUtility.ReadElement(xmlNode, "os_version", deviceInfo.OsVersion);
                deviceInfo.OsVersionExt = XmlUtility.ReadElement(xmlNode, "os_version_ext", deviceInfo.OsVersionExt);
            }

            return deviceInfo;
        }
    }
}
