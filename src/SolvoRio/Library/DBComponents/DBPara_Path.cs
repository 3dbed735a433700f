namespace SolvoRio.Library.DBComponents
{
    /// <summary>
    /// Names the database to open: ApplName_Key + SystemDB_Key + TableCenter_Key is the name of
    /// its connection string in the program's configuration file.
    /// </summary>
    public struct DBPara_Path
    {
        public string ApplName_Key;
        public string SystemDB_Key;
        public string TableCenter_Key;
    }
}
