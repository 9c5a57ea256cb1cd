/*
 * Names the OData system query options as constants, so the code that inspects a request uses the
 * same keys.
 */
namespace CategoryManagement.Api.OData
{
    public class ODataConstant
    {
        public const string Select = "$select";
        public const string Expand = "$expand";
        public const string OrderBy = "$orderby";
        public const string Filter = "$filter";
        public const string Count = "$count";
        public const string Top = "$top";
        public const string Skip = "$skip";
        public const string Apply = "$apply";
    }
}
