// Stand-in for the Crystal Reports runtime: a report holds its sections and parameter fields; nothing is rendered.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace CrystalDecisions.Shared
{
    public interface IParameterField
    {
        string Name { get; }
    }

    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromMinutes(30);
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Section
    {
        public string Name { get; set; }
    }

    public class ParameterFieldDefinition : Shared.IParameterField
    {
        public string Name { get; set; }
    }

    public class ReportDefinition
    {
        public List<Section> Sections { get; } = new List<Section>();
    }

    public class DataDefinition
    {
        public List<Shared.IParameterField> ParameterFields { get; } = new List<Shared.IParameterField>();
    }

    public class ReportDocument : Component
    {
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
        public DataDefinition DataDefinition { get; } = new DataDefinition();
    }

    public abstract class ReportClass : ReportDocument
    {
        public abstract string ResourceName { get; set; }
        public abstract bool NewGenerator { get; set; }
        public abstract string FullResourceName { get; set; }
    }
}
