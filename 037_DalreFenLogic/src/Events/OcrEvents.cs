/*
 * Event argument types for OCR runs. Progress events carry the client, the item index, the total
 * count and a message. Worker events carry a message, the client and an optional exception.
 */
using System;

namespace DalreFen.Logic.Events
{
    public delegate void OcrProgressEventHandler(object sender, OcrProgressEvent e);

    public class OcrProgressEvent : EventArgs
    {
        public OcrProgressEvent(string klientName, int currnetItemIdx, int allItemCount, string message)
        {
            this.CurrnetItemIdx = currnetItemIdx;
            this.AllItemCount = allItemCount;
            this.Message = message;
            this.KlientName = klientName;
        }

        public int CurrnetItemIdx { get; private set; }
        public int AllItemCount { get; private set; }
        /// <summary>
        /// Settable after construction so senders can attach the exception in an object
        /// initializer; IsError is derived from it.
        /// </summary>
        public Exception Exception { get; set; }
        public string Message { get; private set; }
        public bool IsError => Exception != null;

        public string KlientName { get; private set; }
    }


    public delegate void OcrWorkerEventHandler(object sender, OcrWorkerEvent e);

    public class OcrWorkerEvent : EventArgs
    {
        public OcrWorkerEvent(string msg, string klientName, Exception exc)
        {
            Msg = msg;
            Exception = exc;
            KlientName = klientName;
        }

        public string Msg { get; }

        public Exception Exception { get; }

        public string KlientName { get; }
    }
}
