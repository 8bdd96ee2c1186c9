/*
 * Numbers the application's modules with explicit integer values from 3 to 15, so adding or
 * reordering members does not change the existing values.
 */
namespace Aml
{
    public enum AmlModuleName
    {
        Giif = 3,
        Rodo = 4,
        ProceduryBR = 5,//Biuro Rachunkowe
        ProceduryFundacja = 6,
        ProceduryKantor = 7,
        ProceduryLombard = 8,
        ProceduryPosrednicyNieruchomosci = 9,
        ProceduryPrzedsJednoosobowy = 10,
        ProcedurySpolka = 11,
        ProceduryStowarzyszenie = 12,
        ProceduryRodoBiura = 13,
        ProceduryRodoKlient = 14,
        ProceduryRodoRejestrNarszen = 15,
    }
}
