/*
 * Plain result types reporting how many documents were deleted and their ids, with Type defaulting
 * to a fixed marker string.
 */
using System;
using System.Collections.Generic;

namespace NuxeoClientTest.Models
{
    public class DeletedDocuments
    {
        public int TotalDocumentsDeleted { get; set; }
        public IEnumerable<DeletedDocument> deletedDocuments { get; set; }
        public string Type { get; set; } = "deletedDocuments";
    }

    public class DeletedDocument
    {
        public string Id { get; set; }
    }
}
