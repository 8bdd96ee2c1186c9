/*
 * Event data carrying the added authorised person, set once through the constructor and read-only
 * afterwards.
 */
using Meltalix.DB.Model;
using System;

namespace Aml.Events
{
    public class AddOsobaUpowazEvent : EventArgs
    {
        public OsobaUpowaznionaAml OsobaUpowazniona { get; private set; }

        public AddOsobaUpowazEvent(OsobaUpowaznionaAml osobaUpowazniona)
        {
            OsobaUpowazniona = osobaUpowazniona;
        }
    }
}
