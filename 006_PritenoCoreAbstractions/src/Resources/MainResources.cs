namespace Priteno.Core.Abstractions.Resources;

/// <summary>
/// Texts shown to the user for COM failures.
/// </summary>
public static class MainResources
{
    public static string UnexpectedError => "Wystąpił nieoczekiwany błąd.";

    public static string NoAmountsForTheTaxpayer => "Brak kwot dla podatnika.";
}
