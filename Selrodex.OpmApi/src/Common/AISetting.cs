using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Selrodex.OpmApi.Common
{
	/// <summary>
	/// Id, CustomerId, Name, Description and both timestamps are marked XmlIgnore, so only the
	/// endpoint and parameter strings travel in XML.
	/// </summary>
	[Serializable]
	[XmlRoot("AISettings")]
	[DataContract]
	public class AISetting
	{
		#region Data Members

        private DateTime createdTime = DateTimeHelper.UtcMinValue;
		private DateTime lastModifiedTime = DateTimeHelper.UtcMinValue;

        #endregion Data Members

        #region Public Properties

        /// <summary>
        /// Primary key
        /// </summary>
        [XmlIgnore]
		public int Id { get; set; } = -1;

        /// <summary>
        /// Foreign key
        /// </summary>
        [XmlIgnore]
		public int CustomerId { get; set; } = -1;

        /// <summary>
        /// Name of AI setting
        /// </summary>
        [XmlIgnore]
        public string Name { get; set; } = "";

		/// <summary>
		/// Description of AI setting
		/// </summary>
        [XmlIgnore]
        public string Description { get; set; } = "";

		/// <summary>
		/// AI IoT Device endpoint url 
		/// </summary>
		[XmlElement]
		[DataMember]
		public string IotDeviceEndpoint { get; set; } = "";

		/// <summary>
		/// AI IoT Device Params 
		/// </summary>
		[XmlElement]
		[DataMember]
		public string IotDeviceParams { get; set; } = "";

		/// <summary>
		/// AI IoT Measurement endpoint url 
		/// </summary>
		[XmlElement]
		[DataMember]
		public string IotMeasurementEndpoint { get; set; } = "";

		/// <summary>
		/// AI IoT Measurement Params 
		/// </summary>
		[XmlElement]
		[DataMember]
		public string IotMeasurementParams { get; set; } = "";

		/// <summary>
		/// OCR endpoint url
		/// </summary>
		[XmlElement]
		[DataMember]
		public string OcrEndpoint { get; set; } = "";

		/// <summary>
		/// OCR parameters
		/// </summary>
		[XmlElement]
		[DataMember]
		public string OcrParams { get; set; } = "";

		/// <summary>
		/// CV endpoint url
		/// </summary>
		[XmlElement]
		[DataMember]
		public string CVEndpoint { get; set; } = "";

		/// <summary>
		/// CV parameters
		/// </summary>
		[XmlElement]
		[DataMember]
		public string CVParams { get; set; } = "";

		/// <summary>
		/// NLP endpoint url
		/// </summary>
		[XmlElement]
		[DataMember]
		public string NLPEndpoint { get; set; } = "";

		/// <summary>
		/// NLP parameters
		/// </summary>
		[XmlElement]
		[DataMember]
		public string NLPParams { get; set; } = "";

		/// <summary>
		/// Call Insights endpoint url
		/// </summary>
		[XmlElement]
		[DataMember]
		public string CallInsightsEndpoint { get; set; } = "";

		/// <summary>
		/// Call Insights parameters
		/// </summary>
		[XmlElement]
		[DataMember]
		public string CallInsightsParams { get; set; } = "";

		/// <summary>
		/// "Ask and Search' endpoint url
		/// </summary>
		[XmlElement]
		[DataMember]
		public string AskAndSearchEndpoint { get; set; } = "";

		/// <summary>
		/// "Ask and Search" parameters
		/// </summary>
		[XmlElement]
		[DataMember]
		public string AskAndSearchParams { get; set; } = "";

		#endregion

		#region Public Methods

		public AISetting()
		{
		}

		/// <summary>
		/// Gets/Sets the DateTime property as UTC time.
		/// </summary>
		[XmlIgnore]
		public DateTime CreatedTime
		{
			get
			{
				return this.createdTime;
			}
			set
			{
				// Stored as UTC so comparisons do not depend on the caller's time zone;
				// ToUniversalTime treats an Unspecified kind as local time.
				this.createdTime = value.ToUniversalTime();
			}
		}

		/// <summary>
		/// Gets/Sets the DateTime property as UTC time.
		/// </summary>
		[XmlIgnore]
		public DateTime LastModifiedTime
		{
			get
			{
				return this.lastModifiedTime;
			}
			set
			{
				this.lastModifiedTime = value.ToUniversalTime();
			}
		}

		/// <summary>
		/// Null input writes a document holding all default (empty) values rather than throwing.
		/// </summary>
		public static string ToXml(AISetting aiSetting)
		{
			if (aiSetting == null)
			{
				aiSetting = new AISetting();
			}

			using (MemoryStream settingsXmlStream = new MemoryStream())
			{
				XmlWriterSettings outputSettings = new XmlWriterSettings();

				outputSettings.Indent = false;
				// Indent off and no newlines make one compact line, and the element names match
				// the XmlElement names so FromXml can read the output back.
				outputSettings.NewLineChars = "";
				outputSettings.NewLineHandling = NewLineHandling.None;
				outputSettings.Encoding = Encoding.UTF8;

				using (XmlWriter writer = XmlWriter.Create(settingsXmlStream, outputSettings))
				{
					writer.WriteStartDocument();
					writer.WriteStartElement("AISettings");

					writer.WriteElementString("IotDeviceEndpoint", aiSetting.IotDeviceEndpoint );
					writer.WriteElementString("IotDeviceParams", aiSetting.IotDeviceParams );
					writer.WriteElementString("IotMeasurementEndpoint", aiSetting.IotMeasurementEndpoint );
					writer.WriteElementString("IotMeasurementParams", aiSetting.IotMeasurementParams );
					writer.WriteElementString("OcrEndpoint", aiSetting.OcrEndpoint );
					writer.WriteElementString("OcrParams", aiSetting.OcrParams );
					writer.WriteElementString("CVEndpoint", aiSetting.CVEndpoint );
					writer.WriteElementString("CVParams", aiSetting.CVParams );
					writer.WriteElementString("NLPEndpoint", aiSetting.NLPEndpoint );
					writer.WriteElementString("NLPParams", aiSetting.NLPParams );
					writer.WriteElementString("CallInsightsEndpoint", aiSetting.CallInsightsEndpoint );
					writer.WriteElementString("CallInsightsParams", aiSetting.CallInsightsParams );
					writer.WriteElementString("AskAndSearchEndpoint", aiSetting.AskAndSearchEndpoint );
					writer.WriteElementString("AskAndSearchParams", aiSetting.AskAndSearchParams );

					writer.WriteEndElement();
					writer.WriteEndDocument();
					// Flush before rewinding, or the reader could see a partial document.
					writer.Flush();
				}

				// Rewind to the start so ReadToEnd returns the whole document.
				settingsXmlStream.Seek(0, SeekOrigin.Begin);

				// The StreamReader detects the UTF-8 byte-order mark and drops it, so the returned
				// string starts with the XML declaration.
				using (StreamReader sr = new StreamReader(settingsXmlStream))
				{
					return sr.ReadToEnd();
				}
			}
		}

		public static AISetting FromXml(string xml)
		{
			// Null or empty input gives a default instance; malformed XML still throws from
			// Deserialize.
			if (string.IsNullOrEmpty(xml))
			{
				return new AISetting();
			}

			StringReader reader = new StringReader(xml);

			XmlSerializer serializer = new XmlSerializer(typeof(AISetting));

			XmlReaderSettings readerSettings = new XmlReaderSettings();
			// DTDs are ignored and no resolver is set, so external entities and references are
			// never fetched while parsing.
			readerSettings.DtdProcessing = DtdProcessing.Ignore;
			readerSettings.XmlResolver = null;

			using (XmlReader xmlReader = XmlReader.Create(reader, readerSettings))
			{
				return (AISetting)serializer.Deserialize(xmlReader);
			}
		}

		#endregion
	}

	public class AISettingList : List<AISetting>
    {
        #region Public Methods

        public AISettingList()
        {
        }

        #endregion
    }
}
