namespace PROJETO.Reports {
    using System.Collections.Generic;


    /// <summary>
    /// What a report page hands its viewer: the report file, its folder, and the data sources
    /// registered under each report file, each with the connection it reads from.
    /// </summary>
    public class ReportConfiguration {

        public ReportConfiguration(string reportFile, string reportPath) {
            this.ReportFile = reportFile;
            this.ReportPath = reportPath;
            this.DataSources = new Dictionary<string, Dictionary<string, string>>();
        }

        public string ReportFile { get; }

        public string ReportPath { get; }

        /// <summary>
        /// Report file, then data source name, then connection name.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> DataSources { get; }

        public void RegisterDataSource(string reportFile, string dataSourceName, string connectionName) {
            Dictionary<string, string> sources;
            if (!this.DataSources.TryGetValue(reportFile, out sources)) {
                sources = new Dictionary<string, string>();
                this.DataSources.Add(reportFile, sources);
            }
            sources[dataSourceName] = connectionName;
        }
    }
}
