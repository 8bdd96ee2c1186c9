/*
 * Builds error, warning and information messages for a declaration by picking one of three
 * caller-supplied templates from the declaration's type and filling it with SmartFormat.
 * Employee-type and owner-type declarations get the group name, the employee's name and the status
 * description as arguments 0, 1 and 2. Every other type gets only the group name and status
 * description, so a default template sees the status description at position 1, not 2.
 */
namespace DeclarationMessages
{
    using SmartFormat;
    using Declarations.Calculate.Validation;
    using Priteno.Core.Declarations;
    using Priteno.Results.Messages;
    using CDNDeklaracje;
    using CDNPrac;

    internal class DeclarationMessageFormatter : IDeclarationMessages
    {
        private readonly SmartFormatter formatter;

        public DeclarationMessageFormatter(SmartFormatter formatter)
        {
            this.formatter = formatter;
        }

        public ErrorDto BuildError(IDeklaracja2 declaration, string defaultTemplate, string employeeTemplate, string ownerTemplate) => new ErrorDto(FormatMessage(declaration, defaultTemplate, employeeTemplate, ownerTemplate));

        public WarningDto BuildWarning(IDeklaracja2 declaration, string defaultTemplate, string employeeTemplate, string ownerTemplate) => new WarningDto(FormatMessage(declaration, defaultTemplate, employeeTemplate, ownerTemplate));

        public InformationDto BuildInformation(IDeklaracja2 declaration, string defaultTemplate, string employeeTemplate, string ownerTemplate) => new InformationDto(FormatMessage(declaration, defaultTemplate, employeeTemplate, ownerTemplate));

        /// <summary>
        /// The employee and owner templates share one argument list and differ only in wording; the
        /// default template has no name argument.
        /// </summary>
        private string FormatMessage(IDeklaracja2 declaration, string defaultTemplate, string employeeTemplate, string ownerTemplate) => GetDeclarationGroup(declaration) switch
        {
            DeclarationGroup.Employee => formatter.Format(employeeTemplate, declaration.GetDeclarationGroupName(), GetEmployeeName(declaration), declaration.EDekl_StatusOpis),
            DeclarationGroup.Owner => formatter.Format(ownerTemplate, declaration.GetDeclarationGroupName(), GetEmployeeName(declaration), declaration.EDekl_StatusOpis),
            _ => formatter.Format(defaultTemplate, declaration.GetDeclarationGroupName(), declaration.EDekl_StatusOpis)
        };

        /// <summary>
        /// For example, a PIT11 or PIT8B declaration maps to Employee, PIT36, PIT36L or PIT28 maps
        /// to Owner, and any other type, including unlisted ones, falls back to Default.
        /// </summary>
        private DeclarationGroup GetDeclarationGroup(IDeklaracja2 declaration) => declaration.TypDeklar switch
        {
            TypDeklarEnum.PIT11 or TypDeklarEnum.PIT8B => DeclarationGroup.Employee,
            TypDeklarEnum.PIT36 or TypDeklarEnum.PIT36L or TypDeklarEnum.PIT28 => DeclarationGroup.Owner,
            _ => DeclarationGroup.Default
        };

        private string GetEmployeeName(IDeklaracja2 declaration)
        {
            // The cast assumes the declaration's employee object implements IPracownik; otherwise
            // it throws.
            var employee = (IPracownik)declaration.Pracownik;
            // The object is changed in place before its name is read, with the employee's own code
            // passed to GetName.
            employee.ROSaveMode = 1;
            return employee.GetName(employee.Kod);
        }

        private enum DeclarationGroup
        {
            Default = 0,
            Employee = 1,
            Owner = 2
        }
    }
}
