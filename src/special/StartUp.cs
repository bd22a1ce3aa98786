using System.Data;
using mibeTro.Properties;

namespace mibeTro.special {
    static class StartUp
    {
        /// <summary>
        /// Writes the empty profile store only when the file is missing, so an existing store with
        /// saved profiles is never overwritten on start.
        /// </summary>
        internal static void GenerateXmlFiles()
        {
            //--> If the file doesn't exist..
            if (!System.IO.File.Exists(Settings.Default.ProfileFile))
            {
                //--> Initialize the columns required for the XML table..
                System.Data.DataTable profiles = DefineProfiles();

                //--> Create a XML-Document..
                profiles.WriteXml(Settings.Default.ProfileFile);
            }
        }
        /// <summary>
        /// The table name and the four column names define the XML layout of the store, so readers
        /// of that file expect them unchanged.
        /// </summary>
        internal static DataTable DefineProfiles()
        {
            //--> Initialize the columns required for the XML table..
            return new DataTable("profiles")
                {
                    Columns = { { "profile", typeof(string) }, { "path", typeof(string) }, { "username", typeof(string) }, { "password", typeof(string) } }
                };
        }
    }
}
