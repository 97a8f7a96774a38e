/*
 * Converts custom form objects to and from compact XML strings and copies them between instances.
 * Each ToXml variant builds a UTF-8 document in a memory stream through WriteCustomFormElement or
 * its shorter client policy sibling, then rewinds the stream and reads it back as a string. The
 * FromXml variants parse a string with external resolution turned off, find the expected root and
 * hand each custom_form node to ReadCustomFormElement, which fills an existing object in place.
 * The writer and reader must use the same element names. The trigger is written as a number but
 * can be read back from either its number or its lowercase name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Selrodex.OpmApi.AccessControl;
using Selrodex.Utility;

namespace Selrodex.OpmApi.Common
{
    // static helper class to read and write the object
    public static class ICustomFormHelper
    {
        // writer
        public static void WriteCustomFormElement(XmlWriter textWriter, ICustomFormInfo customForm)
        {
            // Emits six child elements: enums go out as their integer value and the timestamp as
            // raw DateTime ticks, so every second of time adds 10000000 to the written number.
            textWriter.WriteStartElement("custom_form");

            textWriter.WriteElementString("formId", customForm.FormId);
            textWriter.WriteElementString("entity_state", ((int)customForm.EntityState).ToString());
            // Ticks carry no DateTimeKind, and ReadCustomFormElement marks the rebuilt value as
            // Utc whatever kind it had when it was written.
            textWriter.WriteElementString("last_modified_time_utc", customForm.LastModifiedTimeUtc.Ticks.ToString());
            textWriter.WriteElementString("name", customForm.Name);            
            textWriter.WriteElementString("trigger", ((int)(customForm.FormTrigger)).ToString());
            textWriter.WriteElementString("json", customForm.JsonDefinition);
            
            textWriter.WriteEndElement();
        }
   
        // client policy writer
        public static void WriteCustomFormClientPolicyElement(XmlWriter textWriter, ICustomFormInfo customForm)
        {
            // Writes only the id, the trigger and the modification time, leaving out name,
            // entity_state and json, so this element is smaller than the one
            // WriteCustomFormElement produces.
            textWriter.WriteStartElement("custom_form");

            textWriter.WriteElementString("formId", customForm.FormId);            
            textWriter.WriteElementString("trigger", ((int)(customForm.FormTrigger)).ToString());
            textWriter.WriteElementString("last_modified_time_utc", customForm.LastModifiedTimeUtc.Ticks.ToString());
            
            textWriter.WriteEndElement();
        }
        
        // write converted to xml string
        public static string ToXml(ICustomFormInfo customForm)
        {
            using (MemoryStream memStream = new MemoryStream())
            {
                // With no indentation and no newline characters, the whole document comes back on
                // a single line; the UTF-8 setting also fixes the encoding named in the XML
                // declaration.
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = false;
                settings.NewLineChars = string.Empty;
                settings.NewLineHandling = NewLineHandling.None;
                settings.Encoding = System.Text.Encoding.UTF8;

                // CloseOutput keeps its default of false, so disposing the writer at the end of
                // this block flushes it without closing memStream, which is still read below.
                using (XmlWriter textWriter = XmlWriter.Create(memStream, settings))
                {
                    // Writes the XML declaration; WriteEndDocument later closes any element that
                    // is still open.
                    textWriter.WriteStartDocument();
                    // Write values here
                    WriteCustomFormElement(textWriter, customForm);

                    textWriter.WriteEndDocument();
                    // Pushes buffered output into memStream before the rewind; disposing the
                    // writer would also flush it.
                    textWriter.Flush();
                }

                //this forces the memory stream to “rewind” to position 0. 
                memStream.Seek(0, SeekOrigin.Begin);

                //read the memory stream using a streamreader
                using (StreamReader r = new StreamReader(memStream))
                {
                    // StreamReader detects the byte order mark that the UTF-8 writer emitted and
                    // skips it, so the returned string starts at the XML declaration.
                    string result = r.ReadToEnd();
                    return result;
                }
            }
        }
        
        // writes the List<ICustomFormInfo> to an xml string
        public static string ToXml<T>(List<T> customForms) where T : ICustomFormInfo
        {
            using (MemoryStream memStream = new MemoryStream())
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = false;
                settings.NewLineChars = string.Empty;
                settings.NewLineHandling = NewLineHandling.None;
                settings.Encoding = System.Text.Encoding.UTF8;

                using (XmlWriter textWriter = XmlWriter.Create(memStream, settings))
                {
                    textWriter.WriteStartDocument();
                    // With an empty list the wrapper gets no children and is written as a
                    // self-closing custom_forms element.
                    textWriter.WriteStartElement("custom_forms");

                    // Write values here
                    foreach (T customFormInfo in customForms)
                    {
                        ICustomFormInfo customForm = (ICustomFormInfo)customFormInfo;
                        // Each item gets the full six-field element, so the list output differs
                        // from the single-object output only by the wrapper.
                        WriteCustomFormElement(textWriter, customForm);
                    }

                    textWriter.WriteEndElement();
                    textWriter.WriteEndDocument();
                    textWriter.Flush();
                }

                //this forces the memory stream to “rewind” to position 0. 
                memStream.Seek(0, SeekOrigin.Begin);

                //read the memory stream using a streamreader
                using (StreamReader r = new StreamReader(memStream))
                {
                    string result = r.ReadToEnd();
                    return result;
                }
            }
        }

        // writes client policy ICustomFormInfo to an xml string
        public static string ToClientPolicyXml(ICustomFormInfo customForm)
        {
            using (MemoryStream memStream = new MemoryStream())
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = false;
                settings.NewLineChars = string.Empty;
                settings.NewLineHandling = NewLineHandling.None;
                settings.Encoding = System.Text.Encoding.UTF8;

                using (XmlWriter textWriter = XmlWriter.Create(memStream, settings))
                {
                    textWriter.WriteStartDocument();
                    // The single client policy element is wrapped in custom_forms, the root that
                    // the list overload of FromXml looks for, so that overload reads it back as a
                    // one-item list.
                    textWriter.WriteStartElement("custom_forms");

                    // Write values here
                    WriteCustomFormClientPolicyElement(textWriter, customForm);

                    textWriter.WriteEndElement();
                    textWriter.WriteEndDocument();
                    textWriter.Flush();
                }

                //this forces the memory stream to “rewind” to position 0. 
                memStream.Seek(0, SeekOrigin.Begin);

                //read the memory stream using a streamreader
                using (StreamReader r = new StreamReader(memStream))
                {
                    string result = r.ReadToEnd();
                    return result;
                }
            }
        }

        // converts string to ECustomFormTrigger
        static public ECustomFormTrigger StringToTriggerType(string str, ECustomFormTrigger defaultValue)
        {
            // str must not be null, because ToLower is called on it first. Matching ignores case
            // and accepts either the number or the name for the three listed triggers, so both
            // "Login" and "1" give Login.
            switch (str.ToLower())
            {
                case "0":
                case "none": return ECustomFormTrigger.None;
                case "1":
                case "login": return ECustomFormTrigger.Login;
                case "2":
                case "recording": return ECustomFormTrigger.Recording;
                default:
                    int value;
                    // Any other integer string is cast directly to the enum, so "7" returns
                    // (ECustomFormTrigger)7; non-numeric text such as "abc" breaks out of the
                    // switch and returns defaultValue.
                    if (int.TryParse(str, out value))
                    {
                        return (ECustomFormTrigger)value;
                    }
                    break;
            }
            return defaultValue; // if all else fails
        }
      
        // Reader ECustomFormTrigger
        private static ECustomFormTrigger ReadCustomFormTriggerElement(XmlNode node, string name, ECustomFormTrigger defaultValue)
        {
            // The third argument is the default's lowercase enum name; for example, Login becomes
            // "login". If that string comes back, StringToTriggerType maps it to the same trigger.
            string str = XmlUtility.ReadElement(node, name, defaultValue.ToString().ToLower());
            return StringToTriggerType(str, defaultValue);
        }

        // member loader
        public static void ReadCustomFormElement(XmlNode node, ICustomFormInfo customForm)
        {
            // Each call names its tag and passes the member's current value, and the result is
            // assigned back, so customForm is updated in place; node must be the custom_form
            // element itself.
            customForm.FormId = XmlUtility.ReadElement(node, "formId", customForm.FormId);
            customForm.EntityState = (EntityState)XmlUtility.ReadIntegerElement(node, "entity_state", (int)customForm.EntityState);
            customForm.Name = XmlUtility.ReadElement(node, "name", customForm.Name);            
            customForm.FormTrigger = ReadCustomFormTriggerElement(node, "trigger", customForm.FormTrigger);
            customForm.JsonDefinition = XmlUtility.ReadElement(node, "json", customForm.JsonDefinition);
            // The stored tick count is wrapped in a DateTime marked Utc, which reverses the Ticks
            // written by WriteCustomFormElement.
            customForm.LastModifiedTimeUtc = new DateTime(XmlUtility.ReadLongElement(node, "last_modified_time_utc", customForm.LastModifiedTimeUtc.Ticks), DateTimeKind.Utc);
        }

        /// <summary>
        /// Creates T through its parameterless constructor and fills it; if the root is not
        /// custom_form, the new instance is returned with its constructor values.
        /// </summary>
        public static T FromXml<T> (string customFormXml) 
            where T  : ICustomFormInfo, new()
        {
            T customForm = new T();
            FromXml(customFormXml, customForm);
            
            return customForm;
        }

        // loads the object from xml string
        public static void FromXml(string customFormXml, ICustomFormInfo customForm)
        {
            XmlDocument doc = new XmlDocument();
#pragma warning disable S2755 // disable resolver
            // With XmlResolver set to null, the document does not fetch external DTDs or entities
            // that the input refers to.
            doc = new XmlDocument { XmlResolver = null };
#pragma warning restore
            // LoadXml throws XmlException on malformed input, before customForm is touched.
            doc.LoadXml(customFormXml);

            // Selected from the document node, this path matches only a root element named
            // custom_form; any other root leaves customForm unchanged.
            XmlNode node = doc.SelectSingleNode("custom_form");
            
            if (node != null)
            {
                ReadCustomFormElement(node, customForm);
            }
        }

        // loads the List<T> from xml string
        public static void FromXml<T>(string customFormsXml, IList<T> customForms) 
            where T : ICustomFormInfo, new()
        {
            XmlDocument doc = new XmlDocument();
#pragma warning disable S2755 // disable resolver
            doc = new XmlDocument { XmlResolver = null };
#pragma warning restore
            doc.LoadXml(customFormsXml);
            
            // If the custom_forms root is missing, nothing is added; matching items are appended,
            // so entries already in customForms stay.
            XmlNode node = doc.SelectSingleNode("custom_forms");

            if (node != null)
            {
                // read all the nodes and add them to customForms
                foreach (XmlNode customFormNode in node.SelectNodes("custom_form"))
                {
                    // A fresh T for each node keeps the items independent; each one starts from
                    // its constructor values before ReadCustomFormElement runs.
                    T customForm = new T();
                    ReadCustomFormElement(customFormNode, customForm);
                    customForms.Add(customForm);
                }
            }
        }

        // copy
        public static void Copy(ICustomFormInfo source, ICustomFormInfo destination)
        {
            // Assigns all six members that WriteCustomFormElement serializes; neither argument may
            // be null.
            destination.FormId = source.FormId;
            destination.Name = source.Name;            
            destination.FormTrigger = source.FormTrigger;
            destination.EntityState = source.EntityState;
            destination.JsonDefinition = source.JsonDefinition;
            destination.LastModifiedTimeUtc = source.LastModifiedTimeUtc;
        }

        // Gets the list of settings ids of the custom forms
        public static List<string> GetCustomFormsSettingsIds()
        {
            // Turns each access item into its integer value as a decimal string, in the order
            // LoginCustomForm then RecordingCustomForm. A new list is returned on each call, so
            // callers can change it without affecting CustomFormSettingItems.
            return new List<EConfigAccessItem>(CustomFormSettingItems).ConvertAll(i => ((int)i).ToString());
        }

        /// <summary>
        /// A fixed pair of access items; the wrapped array is not exposed, so the set cannot change
        /// after initialization.
        /// </summary>
        private static ReadOnlyCollection<EConfigAccessItem> CustomFormSettingItems  { get; } =
            new ReadOnlyCollection<EConfigAccessItem>(new EConfigAccessItem[]
            {
                EConfigAccessItem.LoginCustomForm,
                EConfigAccessItem.RecordingCustomForm
            });
    }
}
