namespace Meltalix.Business.MeltalixService
{
    // Completion events of the asynchronous calls of the SOAP client of the maker's service (MeltalixService).

    public delegate void pingCompletedEventHandler(object sender, pingCompletedEventArgs e);

    public partial class pingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal pingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getSessionKeyCompletedEventHandler(object sender, getSessionKeyCompletedEventArgs e);

    public partial class getSessionKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getSessionKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getMeltalixSessionKeyCompletedEventHandler(object sender, getMeltalixSessionKeyCompletedEventArgs e);

    public partial class getMeltalixSessionKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getMeltalixSessionKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getMeltalixInfoCompletedEventHandler(object sender, getMeltalixInfoCompletedEventArgs e);

    public partial class getMeltalixInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getMeltalixInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getMeltalixSubscriptionInfoCompletedEventHandler(object sender, getMeltalixSubscriptionInfoCompletedEventArgs e);

    public partial class getMeltalixSubscriptionInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getMeltalixSubscriptionInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getInvoicesInfoCompletedEventHandler(object sender, getInvoicesInfoCompletedEventArgs e);

    public partial class getInvoicesInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getInvoicesInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getScansInfoCompletedEventHandler(object sender, getScansInfoCompletedEventArgs e);

    public partial class getScansInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getScansInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void importOfficeCustomersCompletedEventHandler(object sender, importOfficeCustomersCompletedEventArgs e);

    public partial class importOfficeCustomersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal importOfficeCustomersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void importOrUpdateOfficeCustomersCompletedEventHandler(object sender, importOrUpdateOfficeCustomersCompletedEventArgs e);

    public partial class importOrUpdateOfficeCustomersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal importOrUpdateOfficeCustomersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void updateCustomerZUSCompletedEventHandler(object sender, updateCustomerZUSCompletedEventArgs e);

    public partial class updateCustomerZUSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal updateCustomerZUSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void updateCustomerPersonZUSCompletedEventHandler(object sender, updateCustomerPersonZUSCompletedEventArgs e);

    public partial class updateCustomerPersonZUSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal updateCustomerPersonZUSCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void updateCustomerPITCompletedEventHandler(object sender, updateCustomerPITCompletedEventArgs e);

    public partial class updateCustomerPITCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal updateCustomerPITCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void updateCustomerCITCompletedEventHandler(object sender, updateCustomerCITCompletedEventArgs e);

    public partial class updateCustomerCITCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal updateCustomerCITCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void updateCustomerEmployeePITCompletedEventHandler(object sender, updateCustomerEmployeePITCompletedEventArgs e);

    public partial class updateCustomerEmployeePITCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal updateCustomerEmployeePITCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void updateCustomerYearlyPITCompletedEventHandler(object sender, updateCustomerYearlyPITCompletedEventArgs e);

    public partial class updateCustomerYearlyPITCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal updateCustomerYearlyPITCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void updateCustomerVATCompletedEventHandler(object sender, updateCustomerVATCompletedEventArgs e);

    public partial class updateCustomerVATCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal updateCustomerVATCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void updateCustomerPPKCompletedEventHandler(object sender, updateCustomerPPKCompletedEventArgs e);

    public partial class updateCustomerPPKCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal updateCustomerPPKCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void updateCustomerEightPITCompletedEventHandler(object sender, updateCustomerEightPITCompletedEventArgs e);

    public partial class updateCustomerEightPITCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal updateCustomerEightPITCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void sendCustomerDocumentCompletedEventHandler(object sender, sendCustomerDocumentCompletedEventArgs e);

    public partial class sendCustomerDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal sendCustomerDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void sendCustomerScanCompletedEventHandler(object sender, sendCustomerScanCompletedEventArgs e);

    public partial class sendCustomerScanCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal sendCustomerScanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void sendCustomerScanExCompletedEventHandler(object sender, sendCustomerScanExCompletedEventArgs e);

    public partial class sendCustomerScanExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal sendCustomerScanExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getScansListCompletedEventHandler(object sender, getScansListCompletedEventArgs e);

    public partial class getScansListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getScansListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getScansListExCompletedEventHandler(object sender, getScansListExCompletedEventArgs e);

    public partial class getScansListExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getScansListExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getInvoicesCompletedEventHandler(object sender, getInvoicesCompletedEventArgs e);

    public partial class getInvoicesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getInvoicesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getInvoicesNipCompletedEventHandler(object sender, getInvoicesNipCompletedEventArgs e);

    public partial class getInvoicesNipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getInvoicesNipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getInvoicesExCompletedEventHandler(object sender, getInvoicesExCompletedEventArgs e);

    public partial class getInvoicesExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getInvoicesExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getInvoicesEx2CompletedEventHandler(object sender, getInvoicesEx2CompletedEventArgs e);

    public partial class getInvoicesEx2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getInvoicesEx2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getInvoicesEx3CompletedEventHandler(object sender, getInvoicesEx3CompletedEventArgs e);

    public partial class getInvoicesEx3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getInvoicesEx3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getInvoiceByIdCompletedEventHandler(object sender, getInvoiceByIdCompletedEventArgs e);

    public partial class getInvoiceByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getInvoiceByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getInvoicePdfByIdCompletedEventHandler(object sender, getInvoicePdfByIdCompletedEventArgs e);

    public partial class getInvoicePdfByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getInvoicePdfByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void setInvoiceStatusCompletedEventHandler(object sender, setInvoiceStatusCompletedEventArgs e);

    public partial class setInvoiceStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal setInvoiceStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void setInvoicePaidCompletedEventHandler(object sender, setInvoicePaidCompletedEventArgs e);

    public partial class setInvoicePaidCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal setInvoicePaidCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void validateCustomerNIPCompletedEventHandler(object sender, validateCustomerNIPCompletedEventArgs e);

    public partial class validateCustomerNIPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal validateCustomerNIPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void updateScanDataCompletedEventHandler(object sender, updateScanDataCompletedEventArgs e);

    public partial class updateScanDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal updateScanDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getInboxListCompletedEventHandler(object sender, getInboxListCompletedEventArgs e);

    public partial class getInboxListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getInboxListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getInboxListExCompletedEventHandler(object sender, getInboxListExCompletedEventArgs e);

    public partial class getInboxListExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getInboxListExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void updateSoftwareVersionCompletedEventHandler(object sender, updateSoftwareVersionCompletedEventArgs e);

    public partial class updateSoftwareVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal updateSoftwareVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void sendDocumentRepositoryCompletedEventHandler(object sender, sendDocumentRepositoryCompletedEventArgs e);

    public partial class sendDocumentRepositoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal sendDocumentRepositoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void paymentPlanItemInsertOrUpdateCompletedEventHandler(object sender, paymentPlanItemInsertOrUpdateCompletedEventArgs e);

    public partial class paymentPlanItemInsertOrUpdateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal paymentPlanItemInsertOrUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void accountingInvoicesInsertOrUpdateCompletedEventHandler(object sender, accountingInvoicesInsertOrUpdateCompletedEventArgs e);

    public partial class accountingInvoicesInsertOrUpdateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal accountingInvoicesInsertOrUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getCorrectedInvoicesCompletedEventHandler(object sender, getCorrectedInvoicesCompletedEventArgs e);

    public partial class getCorrectedInvoicesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getCorrectedInvoicesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getCorrectedInvoicesNipCompletedEventHandler(object sender, getCorrectedInvoicesNipCompletedEventArgs e);

    public partial class getCorrectedInvoicesNipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getCorrectedInvoicesNipCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void sendNewDocumentInfoCompletedEventHandler(object sender, sendNewDocumentInfoCompletedEventArgs e);

    public partial class sendNewDocumentInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal sendNewDocumentInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void hrEmployeeInsertOrUpdateCompletedEventHandler(object sender, hrEmployeeInsertOrUpdateCompletedEventArgs e);

    public partial class hrEmployeeInsertOrUpdateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal hrEmployeeInsertOrUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void hrParttimerInsertOrUpdateCompletedEventHandler(object sender, hrParttimerInsertOrUpdateCompletedEventArgs e);

    public partial class hrParttimerInsertOrUpdateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal hrParttimerInsertOrUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getParttimeWorkTimeCompletedEventHandler(object sender, getParttimeWorkTimeCompletedEventArgs e);

    public partial class getParttimeWorkTimeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getParttimeWorkTimeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getEmployeeAbsencesCompletedEventHandler(object sender, getEmployeeAbsencesCompletedEventArgs e);

    public partial class getEmployeeAbsencesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getEmployeeAbsencesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void sendHrDocumentCompletedEventHandler(object sender, sendHrDocumentCompletedEventArgs e);

    public partial class sendHrDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal sendHrDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getHrUserDocumentsCompletedEventHandler(object sender, getHrUserDocumentsCompletedEventArgs e);

    public partial class getHrUserDocumentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getHrUserDocumentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getHrUserDocumentByIdCompletedEventHandler(object sender, getHrUserDocumentByIdCompletedEventArgs e);

    public partial class getHrUserDocumentByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getHrUserDocumentByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void registerOcrDocumentCompletedEventHandler(object sender, registerOcrDocumentCompletedEventArgs e);

    public partial class registerOcrDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal registerOcrDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getOfficeStaffCompletedEventHandler(object sender, getOfficeStaffCompletedEventArgs e);

    public partial class getOfficeStaffCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getOfficeStaffCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void setCompanyCarrersCompletedEventHandler(object sender, setCompanyCarrersCompletedEventArgs e);

    public partial class setCompanyCarrersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal setCompanyCarrersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void accountingPaymentsInsertOrUpdateCompletedEventHandler(object sender, accountingPaymentsInsertOrUpdateCompletedEventArgs e);

    public partial class accountingPaymentsInsertOrUpdateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal accountingPaymentsInsertOrUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getAccountingInvoiceStatusCompletedEventHandler(object sender, getAccountingInvoiceStatusCompletedEventArgs e);

    public partial class getAccountingInvoiceStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getAccountingInvoiceStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getEmployeeScheduleCompletedEventHandler(object sender, getEmployeeScheduleCompletedEventArgs e);

    public partial class getEmployeeScheduleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getEmployeeScheduleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void getEmployeeTimeTableCompletedEventHandler(object sender, getEmployeeTimeTableCompletedEventArgs e);

    public partial class getEmployeeTimeTableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        internal getEmployeeTimeTableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }
}
