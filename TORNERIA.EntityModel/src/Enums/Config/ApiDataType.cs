/*
 * Three enums classify API data: whether an API serves a query or a document, the value type of
 * each API field, and how a file is referenced. ApiDataType starts at 1, so 0 is unnamed.
 */
namespace TORNERIA.EntityModel.Enums.Config
{
    public enum ApiDataType : short
    {
        Query = 1,
        Document = 2
    }

    public enum ApiFieldType
    {
        String = 0,
        Boolean = 1,
        Integer = 2,
        DateTime = 3,
        Float = 4,
        Object = 5,
        ObjectArray = 6,
        StringArray = 7,
        IntegerArray = 8,
        Long = 9,
        LongArray = 10,
        File = 11
    }
    public enum ApiFileType
    {
        FileID = 0,
        URL = 1,
        PrintTemplate = 2
    }
}
