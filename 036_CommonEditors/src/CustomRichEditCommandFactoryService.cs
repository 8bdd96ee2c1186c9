/*
 * Intercepts rich edit command creation and swaps in custom save commands, delegating every other
 * command id to the wrapped factory service. Each save command receives SavePath when it is
 * created, so changing SavePath affects only commands created afterwards.
 */
namespace Common.Editors
{
    using DevExpress.Utils;
    using DevExpress.XtraRichEdit;
    using DevExpress.XtraRichEdit.Commands;
    using DevExpress.XtraRichEdit.Services;

    public class CustomRichEditCommandFactoryService : IRichEditCommandFactoryService
    {
        private readonly IRichEditCommandFactoryService service;
        private readonly RichEditControl control;
        /// <summary>
        /// Starts empty and is only copied, never read, by the commands made below.
        /// </summary>
        private string save_path = string.Empty;

        public string SavePath { get => save_path; set => save_path = value; }

        public CustomRichEditCommandFactoryService(RichEditControl control, IRichEditCommandFactoryService service)
        {
            Guard.ArgumentNotNull(control, "control");
            Guard.ArgumentNotNull(service, "service");

            this.control = control;
            this.service = service;
        }

        public RichEditCommand CreateCommand(RichEditCommandId id)
        {
            if (id == RichEditCommandId.FileSaveAs)
                return new CustomSaveDocumentAsCommand(control, save_path);
            else if (id == RichEditCommandId.FileSave)
                return new CustomSaveDocumentC(control, save_path);
            // Any id other than FileSaveAs or FileSave goes to the wrapped factory unchanged.
            return service.CreateCommand(id);
        }

    }
}
