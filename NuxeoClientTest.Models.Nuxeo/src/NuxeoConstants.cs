/*
 * Groups the string names of Nuxeo document properties, document types, facets and paging keys, so
 * callers can use a symbol instead of repeating a literal. The nested static classes follow the
 * nesting of the data: each schema class gives its Namespace prefix and bare field names, and
 * deeper classes give the keys inside a complex value. Nothing here holds state or runs logic.
 * Because every member is const, C# copies each value into any assembly that uses it when that
 * assembly is compiled, so changing a value means rebuilding those assemblies.
 */
using System;

namespace NuxeoClientTest.Models.Nuxeo
{
    public static class NuxeoConstants
    {

        /// <summary>
        /// Field names here carry no prefix. Nuxeo addresses a property as prefix:name, for example
        /// dc:title from DublinCore's Namespace and Title. A bare string such as title or
        /// description therefore appears in several classes, and only the enclosing class tells
        /// which schema it belongs to.
        /// </summary>
        public static class DocumentProperties
        {
            /// <summary>
            /// https://doc.nuxeo.com/archive/8.10/developer-documentation/extend-nuxeo-04-developer-tutorial-add-extension-point-to-ui/#Properties
            /// </summary>
            public static class DublinCore
            {
                public const string Namespace = "dc";
                public const string Title = "title";
                public const string Description = "description";
                public const string Created = "created";
                public const string Contributors = "contributors";
                public const string Creator = "creator";
                /// <summary>
                /// The member is called LastModified but holds the string modified, so match server
                /// data by value, not by member name.
                /// </summary>
                public const string LastModified = "modified";
                public const string LastContributor = "lastContributor";
            }

            public static class ECM
            {
                /// <summary>
                /// ecm is a separate prefix from the Tag class's nxtag, so the tag string here and
                /// that schema's keys are not interchangeable.
                /// </summary>
                public const string Namespace = "ecm";
                public const string PrimaryType = "primaryType";
                public const string Tag = "tag";
                public const string IsVersion = "isVersion";
            }

            public static class FileContent //this namespace also contains: name
            {
                public const string Namespace = "file";
                public const string Content = "content";
                public const string Name = "name"; // 'name' is also used by File content

                //File.Content
                public const string Length = "length";
                public const string MimeType = "mime-type";
                public const string Encoding = "encoding";
                public const string DigestAlgorithm = "digestAlgorithm";
                public const string Digest = "digest";
            }

            public static class LsCall
            {
                /// <summary>
                /// Like ls-common and ls-meta, this prefix contains a hyphen, and its field keys
                /// are snake_case (start_time, end_time), unlike the camelCase keys of other
                /// schemas.
                /// </summary>
                public const string Namespace = "ls-call";
                public const string CallGuid = "guid";
                public const string Software = "software";
                public const string StartTime = "start_time";
                public const string EndTime = "end_time";
                public const string Duration = "duration";
                public const string Incoming = "incoming";
                public const string Encrypted = "encrypted";
                /// <summary>
                /// Participants holds the singular string participant. The nested Participant class
                /// names keys inside a participant value and reuses start_time, end_time and
                /// duration with the same strings as the call-level fields, so only the nesting
                /// level tells them apart.
                /// </summary>
                public const string Participants = "participant";

                public static class Participant
                {
                    public const string Name ="name";
                    public const string Address = "address";
                    public const string EndpointType = "endpoint_type";
                    public const string StartTime = "start_time";
                    public const string EndTime = "end_time";
                    public const string Duration = "duration";
                    public const string TerminateReason = "terminate_reason";
                }
            }

            public static class LsCommon
            {
                public const string Namespace = "ls-common";
                public const string Description = "description";
                public const string Title = "title";
                public const string Keywords = "keywords";
                public const string Devicename = "device_name";
                /// <summary>
                /// NorsafenMetadata's string ls-metadata-list is a field under the ls-common
                /// prefix, even though it starts like a prefix. ExternalMetadata gives the name,
                /// value and full keys used within it.
                /// </summary>
                public const string NorsafenMetadata = "ls-metadata-list";

                public static class ExternalMetadata
                {
                    public const string Name = "name";
                    public const string Value = "value";
                    public const string Full = "full";
                }
            }

            public static class LsMeta
            {
                public const string Namespace = "ls-meta";

                // There are some properties that start with ls-common, but those are already defined above

                public const string Altitude = "altitude";

                /// <summary>
                /// These properties are temporarily given a -temp suffix, because we cannot yet rename properties in Nuxeo.
                /// Until we can rename things in Nuxeo, these suffixed properties will be more appropriately named.
                /// Once renaming becomes available and this metadata is being sent to us with the proper name, this -temp
                /// clause should be removed.
                /// </summary>
                public const string Author = "author";
                public const string Latitude = "latitude-temp";
                public const string Longitude = "longitude-temp";

                /// <summary>
                /// Inside LsMeta this constant hides the System.DateTime type, so any code in this
                /// class that means the type must qualify it as System.DateTime.
                /// </summary>
                public const string DateTime = "datetime";
            }

            /// <summary>
            /// https://doc.nuxeo.com/studio/customizing-pictures/
            /// </summary>
            public static class PictureProperties
            {
        		/// <summary>
        		/// Info and Views name the complex values whose inner keys are listed in
        		/// PictureInfo and PictureView. Both of those reuse width and height, and
        		/// PictureView reuses title, description, tag and info, with the same strings as
        		/// other classes.
        		/// </summary>
        		public const string Namespace = "picture";
                public const string Info = "info";
                public const string Views = "views";

                public static class PictureInfo
                {
                    public const string ColorSpace = "colorSpace";
                    public const string Format = "format";
                    public const string Depth = "depth";
                    public const string Width = "width";
                    public const string Height = "height";
                }

                public static class PictureView
                {
            		public const string FileName = "filename";
                    public const string Width = "width";
            		public const string Height = "height";
            		public const string Description = "description";
            		public const string Tag = "tag";
            		public const string Title = "title";
                    public const string Content = "content";
                    public const string Info = "info";
                }
            }

            public static class Tag
            {
                /// <summary>
                /// The nxtag prefix is lowercase, while the NXTag facet in Facets is uppercase. The
                /// two strings differ, and only this one is a property prefix.
                /// </summary>
                public const string Namespace = "nxtag";
                public const string Tags = "tags";
                public const string Username = "username";
                public const string Label = "label";
            }

            /// <summary>
            /// https://doc.nuxeo.com/studio/customizing-videos/
            /// </summary>
            public static class Video
            {
                /// <summary>
                /// vid is the schema prefix and Info its complex value. VideoInfo lists keys inside
                /// that value. Stream lists codec, bitRate, streamInfo and type keys, the last two
                /// adding further nesting under a stream.
                /// </summary>
                public const string Namespace = "vid";
                public const string Info = "info";

                public static class Stream
                {
                    public const string Codec = "codec";
                    public const string BitRate = "bitRate";
                    public const string StreamInfo = "streamInfo";
                    public const string Type = "type";
                }

                public static class VideoInfo
                {
                    public const string Duration = "duration";
                    public const string FrameRate = "frameRate";
                    public const string Width = "width";
                    public const string Height = "height";
                    public const string Format = "format";
                    public const string Streams = "streams";
                }
            }
        }

        public static class DocumentTypes
        {
            /// <summary>
            /// Type names are PascalCase, unlike the camelCase property keys, and Nuxeo type names
            /// are case-sensitive, so the exact capitalisation here must be kept.
            /// </summary>
            public const string Document = "Document";
            public const string File = "File";
            public const string Workspace = "Workspace";
            public const string WorkspaceRoot = "WorkspaceRoot";
            public const string Folder = "Folder";

            public const string Picture = "Picture";

            public const string NorsafenCall = "NorsafenCall";

            public const string Video = "Video";
            public const string Audio = "Audio";
        }

        public static class Facets
        {
            /// <summary>
            /// Facet names also use PascalCase and are matched by exact string, so NXTag and
            /// Folderish must keep this capitalisation.
            /// </summary>
            public const string Folderish = "Folderish";
            public const string Downloadable = "Downloadable";
            public const string NXTag = "NXTag";
            public const string Versionable = "Versionable";
            public const string Commentable = "Commentable";
            public const string Publishable = "Publishable";
            public const string Thumbnail = "Thumbnail";
            public const string HasRelatedText = "HasRelatedText";
        }

        public static class Pagination
        {
            /// <summary>
            /// These keys are used when requesting pages of results. They are plain strings with no
            /// prefix, unlike the document property names above.
            /// </summary>
            public const string PageSize = "pageSize";
            /// <summary>
            /// The member is called CurrentPage but holds the string currentPageIndex, so search by
            /// value when matching request or response data.
            /// </summary>
            public const string CurrentPage = "currentPageIndex";
            public const string Offset = "offset";
        }
    }
}
