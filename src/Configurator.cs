namespace BelteDor.DataAccess
{
    /// <summary>
    /// Names the settings the library reads from the application's config file.
    /// </summary>
    public static class Configurator
    {
        /// <summary>
        /// The connection string and its provider come from the connectionStrings entry
        /// CrmSqlConnection.
        /// </summary>
        public static string CrmSqlConnection = "name=CrmSqlConnection";
    }
}
