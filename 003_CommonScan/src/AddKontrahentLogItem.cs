/*
 * Plain data holder for the outcome of adding a counterparty: a message, an error text, and
 * success and VAT-active flags.
 */
namespace Common.Scan {
    public class AddKontrahentLogItem {
        public string Message {
            get;
            set;
        }
        public string Error {
            get;
            set;
        }
        public bool AddOK {
            get;
            set;
        }
        public bool VatCzynny {
            get;
            set;
        }
        public AddKontrahentLogItem() {
        }
    }
}
