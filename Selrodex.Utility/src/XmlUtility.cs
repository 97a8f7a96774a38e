/*
 * Reads typed values out of XML elements and attributes, falling back to a caller's default. Each
 * typed reader fetches raw text with a null default and hands it to TryParse or ParseBoolean, so a
 * missing node and unparsable text end the same way. Loading accepts plain XML or
 * master-key-encrypted XML: the stream is buffered in memory and checked for well-formedness, and
 * only if that fails is it decrypted. File and object loaders turn failures into null instead of
 * exceptions. CreateNodeFromXPath splits a simple path with SplitSteps, then walks it, creating
 * missing elements along with their predicate attributes.
 */
namespace Selrodex.Utility
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// XML reading helpers. Readers take a node that may be null and give the default when the
    /// node, the element or the attribute is missing or its text does not parse.
    /// </summary>
    public static class XmlUtility
    {
        /// <summary>
        /// Used with ParseExact and the invariant culture: month/day/year, then a 24-hour time with
        /// seconds; text in any other layout falls back to the default.
        /// </summary>
        public const string DateTimeFormat = "MM/dd/yyyy HH:mm:ss";

        public static string ReadElement(XmlNode node, string name, string defaultValue)
        {
            return ReadElement(node, name, false, defaultValue);
        }

        /// <summary>
        /// With <paramref name="allowEmpty"/>, an element that is present but empty gives "";
        /// otherwise it gives the default.
        /// </summary>
        public static string ReadElement(XmlNode node, string name, bool allowEmpty, string defaultValue)
        {
            XmlNode element = node?.SelectSingleNode(name);
            // With allowEmpty false, an element such as <a/> or <a></a> gives the default rather
            // than "".
            if (element == null || (!allowEmpty && element.InnerText.Length == 0))
            {
                return defaultValue;
            }
            return element.InnerText;
        }

        public static bool ReadBooleanElement(XmlNode node, string name, bool defaultValue)
        {
            // A null default here means a missing element reaches ParseBoolean as null and so
            // becomes the caller's default.
            return ParseBoolean(ReadElement(node, name, null), defaultValue);
        }

        public static int ReadIntegerElement(XmlNode node, string name, int defaultValue)
        {
            // NumberStyles.Integer allows surrounding whitespace and a leading sign, so " -7 "
            // gives -7, while "7.0", "" or null give the default.
            return int.TryParse(ReadElement(node, name, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out int value) ? value : defaultValue;
        }

        public static long ReadLongElement(XmlNode node, string name, long defaultValue)
        {
            return long.TryParse(ReadElement(node, name, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out long value) ? value : defaultValue;
        }

        public static uint ReadUnsignedIntegerElement(XmlNode node, string name, uint defaultValue)
        {
            // A negative number such as "-1" does not fit a uint, so TryParse fails and the
            // default is returned.
            return uint.TryParse(ReadElement(node, name, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out uint value) ? value : defaultValue;
        }

        public static DateTime ReadDateTimeElement(XmlNode node, string name, DateTime defaultValue)
        {
            return DateTime.TryParseExact(ReadElement(node, name, null), DateTimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime value) ? value : defaultValue;
        }

        public static string ReadAttribute(XmlNode node, string name, string defaultValue)
        {
            // Unlike ReadElement, an attribute that is present but empty gives "" and not the
            // default; only a null node or a missing attribute gives the default.
            return node?.Attributes?[name]?.Value ?? defaultValue;
        }

        public static bool ReadBooleanAttribute(XmlNode node, string name, bool defaultValue)
        {
            return ParseBoolean(ReadAttribute(node, name, null), defaultValue);
        }

        public static int ReadIntegerAttribute(XmlNode node, string name, int defaultValue)
        {
            // An empty attribute reaches TryParse as "" and fails, so the typed attribute readers
            // do return the default for it.
            return int.TryParse(ReadAttribute(node, name, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out int value) ? value : defaultValue;
        }

        public static long ReadLongAttribute(XmlNode node, string name, long defaultValue)
        {
            return long.TryParse(ReadAttribute(node, name, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out long value) ? value : defaultValue;
        }

        private static bool ParseBoolean(string text, bool defaultValue)
        {
            // Trimmed and lower-cased first, so " YES " gives true; a null input, and any other
            // word such as "on", fall to the default.
            switch (text?.Trim().ToLowerInvariant())
            {
                case "yes":
                case "true":
                case "1":
                    return true;
                case "no":
                case "false":
                case "0":
                    return false;
                default:
                    return defaultValue;
            }
        }

        public static XmlDocument LoadDocFromXmlStream(Stream stream)
        {
            // Discards the key that tells which master key opened the stream.
            return LoadDocFromXmlStream(stream, out SecurityUtilities.EMasterEncryptionKey key);
        }

        /// <summary>
        /// Loads plain XML, or XML encrypted with one of the master keys; <paramref name="key"/> tells
        /// which opened it. Gives null when neither does.
        /// </summary>
        public static XmlDocument LoadDocFromXmlStream(Stream stream, out SecurityUtilities.EMasterEncryptionKey key)
        {
            // Stays NONE when the stream turns out to be plain, well-formed XML.
            key = SecurityUtilities.EMasterEncryptionKey.NONE;
            var plain = new MemoryStream();
            // Buffered in memory so it can be rewound and read twice, whether or not the source
            // stream can seek.
            stream.CopyTo(plain);
            plain.Seek(0, SeekOrigin.Begin);
            // IsXmlWellFormed rewinds the buffer, so both branches start reading from the
            // beginning.
            if (!IsXmlWellFormed(plain))
            {
                var decrypted = new MemoryStream();
                try
                {
                    // A true result maps to PRE_VERSION_5 and a false one to VERSION_5; any
                    // exception from decryption ends the load with null.
                    key = SecurityUtilities.MasterDecryptXmlAes(plain, decrypted) ? SecurityUtilities.EMasterEncryptionKey.PRE_VERSION_5 : SecurityUtilities.EMasterEncryptionKey.VERSION_5;
                }
                catch
                {
                    return null;
                }
                plain = decrypted;
            }

            // A null resolver keeps XmlDocument from fetching external resources such as DTDs
            // while loading.
            var doc = new XmlDocument { XmlResolver = null };
            // An XmlException here, for example when decrypted bytes are not XML, is not caught in
            // this method; LoadDocFromXmlFile catches it.
            doc.Load(plain);
            return doc;
        }

        public static XmlDocument LoadDocFromXmlFile(string fileName)
        {
            try
            {
                // A missing file, an IO error or unreadable XML all end in the catch below and
                // give null.
                using (var stream = File.OpenRead(fileName))
                {
                    return LoadDocFromXmlStream(stream);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static object LoadObjectFromXmlFile(string fileName, Type type)
        {
            XmlDocument doc = LoadDocFromXmlFile(fileName);
            if (doc == null)
            {
                return null;
            }
            try
            {
                // Deserializes from the already loaded document; the serializer reports bad
                // content as InvalidOperationException, which gives null, while other exceptions
                // propagate.
                return new XmlSerializer(type).Deserialize(new XmlNodeReader(doc));
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        public static T LoadObjectFromXmlString<T>(string xml) where T : class
        {
            try
            {
                // Every exception gives null, including the one StringReader throws for a null
                // string.
                return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static string DocumentToString(XmlDocument doc)
        {
            // The whole document as a single string, including any XML declaration it holds, with
            // no indentation added.
            return doc.OuterXml;
        }

        /// <summary>
        /// Finds or creates the elements of a simple path below <paramref name="node"/>; a step may
        /// carry attribute predicates such as echo[@a=1][@b='1 and 2'], which a created element gets.
        /// Leading steps that name <paramref name="node"/> and its ancestors from the root are skipped.
        /// </summary>
        public static XmlNode CreateNodeFromXPath(XmlNode node, string xPath)
        {
            // Steps come from SplitSteps, which does not split on a slash inside a quoted
            // predicate value.
            var steps = new List<string>(SplitSteps(xPath));
            var ancestors = new List<string>();
            // Collects element names from the root down to node; the loop stops at the document
            // node, so a document yields an empty list.
            for (XmlNode parent = node; parent != null && parent.NodeType == XmlNodeType.Element; parent = parent.ParentNode)
            {
                ancestors.Insert(0, parent.Name);
            }
            // Stripping needs strictly more steps than ancestors. For node b under root a,
            // "/a/b/c/d" gives the steps c and d, while "a/b" is kept whole and searched below b.
            if (steps.Count > ancestors.Count && steps.Take(ancestors.Count).SequenceEqual(ancestors))
            {
                steps.RemoveRange(0, ancestors.Count);
            }

            // When node is the document itself, it serves as the factory for new elements.
            XmlDocument doc = node as XmlDocument ?? node.OwnerDocument;
            foreach (string step in steps)
            {
                // The step, predicates included, is evaluated as XPath, so only a child whose
                // attributes match is reused.
                XmlNode child = node.SelectSingleNode(step);
                if (child == null)
                {
                    // For echo[@a=1][@b='1 and 2'] the name is echo, and splitting the rest on the
                    // brackets gives @a=1 and @b='1 and 2'.
                    int bracket = step.IndexOf('[');
                    XmlElement element = doc.CreateElement(bracket < 0 ? step : step.Substring(0, bracket));
                    foreach (string predicate in step.Substring(bracket < 0 ? step.Length : bracket).Split(new[] { '[', ']' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        // Splits only at the first '=', then strips the '@' and the quotes, giving
                        // a="1" and b="1 and 2".
                        string[] pair = predicate.Split(new[] { '=' }, 2);
                        element.SetAttribute(pair[0].Trim().TrimStart('@'), pair[1].Trim().Trim('\'', '"'));
                    }
                    // The new element goes in as the last child, and the walk continues from it.
                    child = node.AppendChild(element);
                }
                node = child;
            }
            return node;
        }

        private static IEnumerable<string> SplitSteps(string xPath)
        {
            // quote holds the open quote character, or '\0' outside quotes; the quotes themselves
            // stay in the step text.
            var step = new StringBuilder();
            char quote = '\0';
            // Leading and trailing slashes are trimmed, so "/a/b[@x='1/2']/" yields a and
            // b[@x='1/2'].
            foreach (char c in xPath.Trim('/'))
            {
                if (quote != '\0')
                {
                    // Only the same quote character closes the quote, so a " inside '…' is kept as
                    // text.
                    quote = c == quote ? '\0' : quote;
                }
                else if (c == '\'' || c == '"')
                {
                    quote = c;
                }
                else if (c == '/')
                {
                    // A slash outside quotes ends a step and is not copied into the next one.
                    yield return step.ToString();
                    step.Clear();
                    continue;
                }
                step.Append(c);
            }
            // The last step is always yielded, even when it is empty.
            yield return step.ToString();
        }

        /// <summary>
        /// Reads the stream to its end as XML and rewinds it; false when it is not well formed.
        /// </summary>
        public static bool IsXmlWellFormed(Stream stream)
        {
            try
            {
                // Rewinds first, so the caller's position does not matter; the stream must support
                // seeking.
                stream.Seek(0, SeekOrigin.Begin);
                // CloseInput false leaves the stream open for the caller. Prohibiting DTDs makes
                // any document with a DOCTYPE throw, so it counts as not well formed.
                using (var reader = XmlReader.Create(stream, new XmlReaderSettings { CloseInput = false, DtdProcessing = DtdProcessing.Prohibit }))
                {
                    // Reads every node to the end, because a syntax error can appear anywhere in
                    // the text.
                    while (reader.Read())
                    {
                    }
                }
                return true;
            }
            catch (XmlException)
            {
                // Only XmlException means false; other exceptions propagate after the finally
                // block has rewound the stream.
                return false;
            }
            finally
            {
                stream.Seek(0, SeekOrigin.Begin);
            }
        }
    }
}
