/*
 * Contract for the host object the recognition code works with: OCR engines mapped by engine kind,
 * an error string, a temporary directory with cleanup calls, image loading that returns a string,
 * and statistic and event logging.
 */
using DalreFen.Core;
using DalreFen.Core.Interfaces;
using DalreFen.ExtApi;
using System.Collections.Generic;
using System.Drawing;

namespace DalreFen
{
    public interface IOcrMainClass
    {
        Dictionary<OcrEngine, IOcr> OcrEngines { get; }
        string Error { get; }

        string TmpDir { get; }

        List<string> NipPrefix { get; }

        SlownikApi SlownikService { get; }

        List<string> PowiatyNrRej { get; }

        string LoadImg(Image img);

        void AddStatistic(int ilosc_przetworzonych, string wartosc, string nip);

        void AddEvent(string msg, bool isError, string docIndex = "");

        void ClearTmpDir();

        void RemoveOldFiles();
    }
}
