/*
 * Provides fixed application settings: the name, folder paths built from it, a date format, web
 * addresses and API login values. Each path is recomputed on every read.
 */
using System;
using System.IO;

namespace Meltalix.App
{
public static class MobConstants
{
    public const string APPLICATION_NAME = "MELTALIX";

    /// <summary>
    /// Folder the app was loaded from, regardless of the current working directory.
    /// </summary>
    public static string START_APP_PATH { get { return AppDomain.CurrentDomain.BaseDirectory; } }
    public static string PROGRAM_DATA_USER_DIR
    {
        get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), APPLICATION_NAME); }
    }
    public static string PROGRAM_DATA_DIR
    {
        get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), APPLICATION_NAME); }
    }
    /// <summary>
    /// Sits under the machine-wide folder rather than the per-user one, so all users share it.
    /// </summary>
    public static string GridViewPath { get { return Path.Combine(PROGRAM_DATA_DIR, "GridsView"); } }
    /// <summary>
    /// Zero-padded year-month-day, so formatted strings sort in date order.
    /// </summary>
    public static string DATE_FORMAT { get { return "yyyy-MM-dd"; } }    
    public static string HELP_LINK { get { return "https://helpdesk.example/online/meltalix"; } }

    public static string UPDATE_URL { get { return "https://meltalix.example/meltalix_update/"; } }

    public static string EvaApiUser { get { return "eva@meltalix.example"; } }
    public static string EvaApiPassword { get { return "<EVA_API_PASSWORD>"; } }
}
}
