// Stand-in for Jet's OLE DB provider (Microsoft.Jet.OLEDB.4.0) on top of SQLite, for running here.
namespace System.Data.OleDb
{
    // Only the members the code uses; the type is not used for binding (SQLite's column affinity converts).
    internal enum OleDbType
    {
        Integer,
        TinyInt,
        SmallInt,
        Date,
        VarChar,
        LongVarChar
    }
}
