/*
 * COM-visible record identified by an integer ID with a text Opis, followed by a flat set of
 * read-write integer members. The members fall into an n_ group and an i_ group by prefix. The
 * interface gives them no meaning beyond being integers, so what each value stands for is decided
 * by implementations and callers.
 */
namespace Priteno.ResourceService.OpConst
{
    using System.Runtime.InteropServices;

    [ComVisible(true), Guid("A1A22D3A-1CB1-8cb8-831B-12214CB18691")]
    public interface IOpConstTypHaMag
    {
        int ID { get; set; }
        string Opis { get; set; }
        int n_put_podmiot { get; set; }
        int n_put_odbiorca { get; set; }
        int n_put_vatlink { get; set; }
        int n_put_paragonlink { get; set; }
        int n_put_faidlink { get; set; }
        int n_put_bufor { get; set; }
        int n_put_fiskalna { get; set; }
        int n_przelicz_agregaty { get; set; }
        int n_zmiana_nb { get; set; }
        int n_zmiana_numeratora { get; set; }
        int n_kopiowanie_dokumentow { get; set; }
        int n_zmiana_rabatu_naglowka { get; set; }
        int n_sprawdzanie_dostaw { get; set; }
        int n_fiskalizacja { get; set; }
        int n_autonum_lp { get; set; }
        /// <summary>
        /// Members from here through i_put_rabatu carry the i_ prefix, and n_ members resume after
        /// them.
        /// </summary>
        int i_put_towar { get; set; }
        int i_put_stawka_vat { get; set; }
        int i_put_cena_towaru { get; set; }
        int i_put_ilosc { get; set; }
        int i_put_jm { get; set; }
        int i_put_ilosc_jm { get; set; }
        int i_put_rabatu { get; set; }
        int n_ustaw_pola { get; set; }
        int n_ustaw_platnosc { get; set; }
        int n_ustaw_defaultnumeracji { get; set; }
        int n_generate_subitems { get; set; }
        int i_przelicz_wartosczak { get; set; }
    }
}
