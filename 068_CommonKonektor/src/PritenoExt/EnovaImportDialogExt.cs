/*
 * Defines info and progress-step events, with helpers that raise them only when a handler is
 * attached. ImportDoEnova walks the given rows and asks the FK program whether a counterparty
 * exists for each row's NIP.
 */
using System;
using System.Collections.Generic;
using Meltalix.Data.Items;
using Common.Konektor.Classes;
using Common.Konektor.Events;
using Common.Core.Items;
using Meltalix.Data;
using Common.Enums;
using Meltalix.Data.Interfaces;
using Meltalix.Lang;



namespace Common.Konektor.PritenoExt
{
    public class EnovaImportDialogExt
    {
        public event InfoEventHandler InfoEvent;
        public event InfoEventHandler ProgresStepEvent;

        /// <summary>
        /// The null check stops a NullReferenceException when nobody has subscribed.
        /// </summary>
        private void AddEvent(string msg)
        {
            if (InfoEvent != null)
                InfoEvent(this, new InfoEvent(msg));
        }

        /// <summary>
        /// Step events carry an empty message, because they only signal that one unit of work is
        /// done.
        /// </summary>
        private void AddStepEvent()
        {
            if (ProgresStepEvent != null)
                ProgresStepEvent(this, new InfoEvent(""));
        }
        public void ImportDoEnova(List<Dane> dane, IProgramFKClass priteno, KategoriaKodOpisClass kategoria, bool zakupCheck, string rejZakupowyEdit, string rejSprzedazowyEdit, String formyPlatnosciEdit)
        {
            foreach (Common.Konektor.Classes.Dane dane1 in dane)
            {
                priteno.KontrahentExistByNip(dane1.NIP);
            }
        }
    }

}
