/*
 * Event data carrying one PozycjaWyciagu, set at construction and exposed read-only.
 */
using System;
using Common.Scan.Classes;

namespace Common.Scan.Events
{
    public class PdfSelectTextEvent : EventArgs
    {
        public PozycjaWyciagu Pozycja { get; }

        public PdfSelectTextEvent(PozycjaWyciagu pozycja)
        {
            this.Pozycja = pozycja;
        }
    }
}
