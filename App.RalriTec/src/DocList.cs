/*
 * Pairs a Page of paging values with rows kept as string-keyed dictionaries, so each column is
 * read by name.
 */
using System.Collections.Generic;

namespace App.RalriTec
{
    public class Page
    {
        public int currentPage { get; set; }
        public string pageSize { get; set; }
        public int totalPages { get; set; }
        public string totalElements { get; set; }
    }

    public class DocList
    {
        public Page page { get; set; }
        public List<Dictionary<string, string>> list { get; set; }
    }
}
