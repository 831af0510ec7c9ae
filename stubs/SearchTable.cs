// Stand-in for the catalogue search table's row and categories, which no registry serves.
namespace SearchTableWorksEnums
{
public enum SearchCategories
{
        LuminaireCaseLengthInMeters,
        LuminaireCaseLengthInMilliMeters
}
}
namespace Dial.Catalogues.SearchTableRx
{
public class SearchRow
{
        public int ParentId { get; set; }
        public SearchTableWorksEnums.SearchCategories Category { get; set; }
        public string StringValue { get; set; }
}
}
