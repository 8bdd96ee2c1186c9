/*
 * Responds to a hotkey by reading invoice data from the running accounting program and then
 * opening it as a PDF or copying it through the supplied OpenHookPdf. ContextApp.PROGRAM_TYP
 * decides which process names are searched and which GetValues method reads each process. The
 * collected results go to OpenPdfView or CopyPdf depending on the event. Errors are shown in an
 * error dialog. These include an unhandled program type and several OPT!MA instances.
 */
using Common.Enums;
using Meltalix.Business;
using Meltalix.Data.Items;
using Meltalix.Lang;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Meltalix.Utils.Wrapper
{
    public class InvoiceOpener
    {
        public static void HandleHotkey(HotKeyEvent ev, OpenHookPdf open_fk_pdf, ContextApp context)
        {
            Process[] procs = null;
            // This check comes before ShowWaiter, so the early return leaves no waiter open.
            if (open_fk_pdf == null)
            {
                Common.UI.CommonDialogs.MessageBoxInfo("Żeby móc otworzyć plik zaloguj się najpierw do MELTALIX");
                return;
            }
            context.ShowWaiter(MainLang.msgInfo_8, "Proszę czekać");
            if (ContextApp.PROGRAM_TYP == ProgramFKTyp.POP_INSERT)
            {
                procs = Process.GetProcessesByName("Comarch OPT!MA");
            }
            else if (ContextApp.PROGRAM_TYP == ProgramFKTyp.RACHMISTRZ || ContextApp.PROGRAM_TYP == ProgramFKTyp.RACHMISTRZ_NEXO || ContextApp.PROGRAM_TYP == ProgramFKTyp.RACHMISTRZ_REWIZOR)
            {
                List<Process> list = new List<Process>();
                // All three Rachmistrz types gather both Rachmistrz and Rewizor processes, with
                // Rachmistrz ones first.
                list.AddRange(Process.GetProcessesByName("Rachmistrz"));
                list.AddRange(Process.GetProcessesByName("Rewizor"));
                procs = list.ToArray();
            }
            else if (ContextApp.PROGRAM_TYP == ProgramFKTyp.ENOVA)
            {
                procs = Process.GetProcessesByName("SonetaExplorer");
            }
            else if (ContextApp.PROGRAM_TYP == ProgramFKTyp.SAGE50)
            {
                procs = Process.GetProcessesByName("Sage50");
            }
            try
            {
                // procs stays null only when PROGRAM_TYP matched none of the branches above.
                if (procs == null)
                {
                    throw new Exception(MainLang.program_accounting_no_run);
                }

                // If no matching process runs, procs is empty. The method then just closes the
                // waiter without any message.
                if (procs.Length != 0)
                {
                    List<HookPdfResult> invoiceResult = new List<HookPdfResult>();
                    switch (ContextApp.PROGRAM_TYP)
                    {
                        case ProgramFKTyp.POP_INSERT:
                            // Priteno is read by process id, so with several instances it is
                            // unclear which window holds the invoice.
                            if (procs.Length > 1)
                            {
                                throw new Exception("Uruchomiono więcej niż jeden program Comarch ERP Priteno, wyłącz zbędne programy.");
                            }
                            invoiceResult.Add(open_fk_pdf.GetValuesPriteno(procs[0].Id));
                            break;

                        case ProgramFKTyp.RACHMISTRZ:
                        case ProgramFKTyp.RACHMISTRZ_REWIZOR:
                            // Every matching process is read, so invoiceResult holds one entry per
                            // Rachmistrz or Rewizor process.
                            foreach (Process process in procs)
                            {
                                invoiceResult.Add(open_fk_pdf.GetValuesInsert(process.Id));
                            }
                            break;

                        case ProgramFKTyp.ENOVA:
                            // ENOVA, SAGE50 and RACHMISTRZ_NEXO read only the first matching
                            // process and ignore the rest.
                            invoiceResult.Add(open_fk_pdf.GetValuesEnova(procs[0].Id));
                            break;

                        case ProgramFKTyp.SAGE50:
                            invoiceResult.Add(open_fk_pdf.GetValuesSage(procs[0].Id));
                            break;

                        case ProgramFKTyp.RACHMISTRZ_NEXO:
                            // Because Rachmistrz processes were added before Rewizor ones, a
                            // running Rachmistrz is the one read here.
                            invoiceResult.Add(open_fk_pdf.GetValuesInsertNexo(procs[0].Id));
                            break;
                    }

                    // Any other HotKeyEvent leaves the collected results unused.
                    if (ev == HotKeyEvent.ShowInvoice)
                    {
                        open_fk_pdf.OpenPdfView(invoiceResult);
                    }
                    else if (ev == HotKeyEvent.CopyInvoice)
                    {
                        open_fk_pdf.CopyPdf(invoiceResult);
                    }
                }

            }
            catch (Exception ex)
            {
                Common.UI.CommonDialogs.MessageBoxError(ex);
            }
            // This sits outside the try, so the waiter closes after success and after a shown
            // error alike.
            context.CloseWaiter();
        }
    }
}
