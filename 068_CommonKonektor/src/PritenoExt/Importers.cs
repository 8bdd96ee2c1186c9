/*
 * Reads rows from a DataTable for import into the FK program and raises one progress-step event
 * per row. AddEvent and AddStepEvent raise the info and step events only when handlers are
 * attached.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Windows.Forms;
using Meltalix.Data.Items;
using Common.Konektor.Events;
using Common.Core.Items;
using Meltalix.Data;
using Common.Enums;
using Meltalix.Data.Interfaces;
using Meltalix.Lang;

namespace Common.Konektor.PritenoExt
{
    public class Importers
    {
        public event InfoEventHandler InfoEvent;
        public event InfoEventHandler ProgresStepEvent;

        private void AddEvent(string msg)
        {
            if (InfoEvent != null)
                InfoEvent(this, new InfoEvent(msg));
        }

        private void AddStepEvent()
        {
            if (ProgresStepEvent != null)
                ProgresStepEvent(this, new InfoEvent(""));
        }
        
        public void ImportWpisy(IProgramFKClass priteno, DataTable tabela, Dictionary<string, int> powiazania, TypPlikuKonektor typ, KategoriaKodOpisClass kategoria, bool is_zakupowy, String nazwa_rejestru, String forma_platnosci)
        {
            // Shows the Windows Forms wait cursor for the duration of the loop.
            Cursor.Current = Cursors.WaitCursor;

            foreach (DataRow row in tabela.Rows)
            {
                // powiazania maps a logical column name to a column index. A missing "nip" key
                // throws KeyNotFoundException, and a DBNull cell gives "".
                string nip = row[powiazania["nip"]].ToString();

                // Raised once per row, so a listener can advance its progress by the table's row
                // count.
                AddStepEvent();
            }
        }


    }
}
