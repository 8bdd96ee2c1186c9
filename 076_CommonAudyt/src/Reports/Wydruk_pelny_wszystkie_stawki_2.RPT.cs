#pragma warning disable 1591

namespace Common.Audyt.Reports
{
    /// <summary>
    /// Holds no state of its own. Every value it returns is either a constant or read from the base
    /// class's ReportDefinition and DataDefinition.
    /// </summary>
    public class Wydruk_pelny_wszystkie_stawki_2 : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public Wydruk_pelny_wszystkie_stawki_2()
        {
        }

        /// <summary>
        /// Short file name of the report. The empty setter leaves it unchanged on assignment.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "Wydruk_pelny_wszystkie_stawki_2.RPT";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Always true, and assigning false has no effect.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Namespace-qualified form of ResourceName: Common.Audyt.Reports plus the file name.
        /// Renaming the file means both values must change together.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Common.Audyt.Reports.Wydruk_pelny_wszystkie_stawki_2.RPT";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Section accessors index ReportDefinition.Sections directly, 0 through 8 in layout order.
        /// Adding, removing or moving a section in the layout shifts which section each property
        /// returns.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section DetailSection1
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        /// <summary>
        /// GroupFooterSection2 sits at index 4, before GroupFooterSection1 at 5, so the number in a
        /// name does not give its position.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }

        /// <summary>
        /// Likewise, ReportFooterSection2 is index 6 and ReportFooterSection1 is index 7.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection2
        {
            get
            {
                return this.ReportDefinition.Sections[6];
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection1
        {
            get
            {
                return this.ReportDefinition.Sections[7];
            }
        }

        /// <summary>
        /// The page footer is the last section, at index 8.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section PageFooterSection1
        {
            get
            {
                return this.ReportDefinition.Sections[8];
            }
        }

        /// <summary>
        /// Parameter accessors read DataDefinition.ParameterFields by position 0 to 2. Their order
        /// must match the parameter order in the report.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_CDN_DataNaWydruku
        {
            get
            {
                return this.DataDefinition.ParameterFields[0];
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_FiltrPoprawkowy
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }

        /// <summary>
        /// Index 2, the last of the three parameter fields.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_CzyZastosowanoFiltrPoprawkowy
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }
    }
}
#pragma warning restore 1591
