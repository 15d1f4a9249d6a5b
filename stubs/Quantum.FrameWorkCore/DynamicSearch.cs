// Stand-in for the maker's web framework: its dynamic search. The framework turns a
// SearchParameters into a database query; this stand-in applies it to rows in memory.
using Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;

namespace Quantum.FrameWorkCore.EFEx.DynamicSearch.Model
{
    public enum QueryMethod
    {
        Equal
    }

    public class ConditionItem
    {
        public ConditionItem() { }

        public ConditionItem(string field, QueryMethod method, object value)
        {
            Field = field;
            Method = method;
            Value = value;
        }

        public string Field { get; set; }
        public QueryMethod Method { get; set; }
        public object Value { get; set; }
    }

    public class QueryModel
    {
        public List<ConditionItem> Items { get; set; } = new List<ConditionItem>();
    }
}

namespace Quantum.FrameWorkCore.EFEx.DynamicSearch
{
    public class PageInfo
    {
        public int CurrentPage { get; set; } = 1;
        /// <summary>Rows a page; 0 or less reads every row.</summary>
        public int PageSize { get; set; }
        /// <summary>Comma-separated field names.</summary>
        public string SortField { get; set; }
        /// <summary>ASC or DESC.</summary>
        public string SortDirection { get; set; } = "ASC";
    }

    public class SearchParameters
    {
        public PageInfo PageInfo { get; set; } = new PageInfo();
        public QueryModel QueryModel { get; set; } = new QueryModel();

        /// <summary>The rows that meet every condition, sorted, of the asked page.</summary>
        public List<T> Apply<T>(IEnumerable<T> rows)
        {
            foreach (var item in QueryModel.Items)
            {
                var property = typeof(T).GetProperty(item.Field) ?? throw new ArgumentException("Unknown field " + item.Field);
                var value = Convert.ToString(item.Value);
                rows = rows.Where(r => Convert.ToString(property.GetValue(r)) == value);
            }
            var descending = "DESC".Equals(PageInfo.SortDirection, StringComparison.OrdinalIgnoreCase);
            IOrderedEnumerable<T> sorted = null;
            foreach (var field in (PageInfo.SortField ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
            {
                var property = typeof(T).GetProperty(field) ?? throw new ArgumentException("Unknown field " + field);
                Func<T, object> key = r => property.GetValue(r);
                sorted = sorted == null
                    ? (descending ? rows.OrderByDescending(key) : rows.OrderBy(key))
                    : (descending ? sorted.ThenByDescending(key) : sorted.ThenBy(key));
            }
            rows = sorted ?? rows;
            if (PageInfo.PageSize > 0)
                rows = rows.Skip((Math.Max(PageInfo.CurrentPage, 1) - 1) * PageInfo.PageSize).Take(PageInfo.PageSize);
            return rows.ToList();
        }
    }
}
