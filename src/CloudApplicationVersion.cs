using System;

namespace EnergyControl
{
    // this clas represents the data model of an entry of the application-version-table

    public class CloudApplicationVersion
    {
        /// <summary>
        /// The database-key of the application-version entry.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Together with Version, identifies which build of which application this row describes.
        /// </summary>
        public ApplicationName ApplicationName { get; set; }

        /// <summary>
        /// Kept as text, so comparing two versions as strings orders them by characters, not
        /// numerically.
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Lifecycle state of this published version.
        /// </summary>
        public State State { get; set; }

        /// <summary>
        /// Th point in time when the version is published
        /// </summary>
        public DateTime PublishDate { get; set; }

        /// <summary>
        ///  The full download-path for the binary file of the application of the corresponding version
        /// </summary>
        public string DownloadURL { get; set; }

        /// <summary>
        /// a comment explaining the changes in the new version
        /// </summary>
        public string Comment { get; set; }


        /// <summary>
        /// Parameterless constructor needed for deserialization.
        /// </summary>
        public CloudApplicationVersion()
        {

        }

      
    }
}
