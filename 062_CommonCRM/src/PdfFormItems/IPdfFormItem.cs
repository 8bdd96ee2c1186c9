/*
 * Contract for data filled into PDF forms: US, Nip and Nazwa plus address parts, phone and email,
 * all held as strings.
 */
using System;

namespace Common.CRM.PdfFormItems
{
    public interface IPdfFormItem
    {
        String US { get; set; }

        String Nip { get; set; }

        String Nazwa { get; set; }

        String Kraj { get; set; }

        String Wojewodztwo { get; set; }

        String Powiat { get; set; }

        String Gmina { get; set; }

        String Ulica { get; set; }

        String NrDomu { get; set; }

        String NrLokalu { get; set; }

        String Miejscowosc { get; set; }

        String KodPocztowy { get; set; }

        String Telefon { get; set; }

        String Email { get; set; }
    }
}
