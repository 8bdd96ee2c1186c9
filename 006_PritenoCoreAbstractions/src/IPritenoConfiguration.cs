namespace Priteno.Core.Abstractions;

/// <summary>
/// Configuration keys of the company, read and written through the COM configuration object.
/// </summary>
public interface IPritenoConfiguration
{
    T GetValue<T>(string key);

    T GetValue<T>(string key, DateTime date);

    T GetDefaultValue<T>(string key, DateTime date);

    T GetValueOrDefault<T>(string key);

    T GetValueOrDefault<T>(string key, DateTime date);

    void SetValue(string key, string value);

    void SetValue(string key, int value);

    void SetValue(string key, bool value);

    void Refresh();
}
