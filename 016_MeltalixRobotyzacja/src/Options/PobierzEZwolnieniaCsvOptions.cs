/*
 * Settings for downloading sick leaves: the start date and the output folder.
 */
using Common.Core.Interfaces;
using System;

namespace Meltalix.Robotyzacja.Options;

public class PobierzEZwolnieniaCsvOptions : IProgressOption
{
    public DateTime DataOd { get; set; }

    public string DestDir { get; set; } = string.Empty;
}
