namespace Syvetix.com.syvetix.www {
    using System.Web.Services;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    
    
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Each event below follows the same C# rules. With no handler attached its field holds
        /// null. A handler attached after a result has been raised does not receive that earlier
        /// result, so attach handlers before starting the request.
        /// </summary>
        public event GetAvailableSubmitterInfosCompletedEventHandler GetAvailableSubmitterInfosCompleted;

        /// <summary>
        /// Handlers on one event run in the order they were added. If one handler throws, the
        /// handlers after it are not called for that result.
        /// </summary>
        public event GetAgencyInfoFromSpecAndFormatCompletedEventHandler GetAgencyInfoFromSpecAndFormatCompleted;

        public event GetTaxTypeCodeCompletedEventHandler GetTaxTypeCodeCompleted;

        public event GetTXPFormatCompletedEventHandler GetTXPFormatCompleted;

        public event GetTaxPayerIDTypeCompletedEventHandler GetTaxPayerIDTypeCompleted;

        public event GetDestinationBankInfoCompletedEventHandler GetDestinationBankInfoCompleted;

        public event GetAcceptedPaymentInformationCompletedEventHandler GetAcceptedPaymentInformationCompleted;

        public event IsEPayAcceptedCompletedEventHandler IsEPayAcceptedCompleted;

        public event GetEPayMailingLabelCompletedEventHandler GetEPayMailingLabelCompleted;

        public event GetEPayVoucherLinkCompletedEventHandler GetEPayVoucherLinkCompleted;

        public event GetUpdatedFileCompletedEventHandler GetUpdatedFileCompleted;

        /// <summary>
        /// GetFileInfos2Completed and GetFileInfosCompleted are separate events. A handler on one
        /// is never called for the other, so code that uses both requests needs a handler on each.
        /// </summary>
        public event GetFileInfos2CompletedEventHandler GetFileInfos2Completed;

        public event GetFileInfosCompletedEventHandler GetFileInfosCompleted;

        /// <summary>
        /// This event is separate from GetAvailableFormsCompleted. The same rule applies to every
        /// other pair that differs only by a trailing 2.
        /// </summary>
        public event GetAvailableForms2CompletedEventHandler GetAvailableForms2Completed;

        public event GetAvailableFormsCompletedEventHandler GetAvailableFormsCompleted;

        public event GetFormSpecFromInfoCompletedEventHandler GetFormSpecFromInfoCompleted;

        public event GetFormSpecCompletedEventHandler GetFormSpecCompleted;

        public event SubmitAutoMailFileCompletedEventHandler SubmitAutoMailFileCompleted;

        public event GetBDSCodeCompletedEventHandler GetBDSCodeCompleted;

        public event GetIRSPasswordCompletedEventHandler GetIRSPasswordCompleted;

        public event GetFIREContactNameCompletedEventHandler GetFIREContactNameCompleted;

        public event GetFIREContactEmailCompletedEventHandler GetFIREContactEmailCompleted;

        public event GetRecentChangesCompletedEventHandler GetRecentChangesCompleted;

        public event GetWageBasesCompletedEventHandler GetWageBasesCompleted;

        public event GetTransFormsCompletedEventHandler GetTransFormsCompleted;

        /// <summary>
        /// The six upload events below are independent of each other. Attach a handler to the event
        /// that matches the upload request actually made.
        /// </summary>
        public event UploadFileCompletedEventHandler UploadFileCompleted;

        public event UploadFileWithPostCompletedEventHandler UploadFileWithPostCompleted;

        public event UploadOneFileCompletedEventHandler UploadOneFileCompleted;

        public event UploadOneFileWithPostCompletedEventHandler UploadOneFileWithPostCompleted;

        public event UploadPartialFileCompletedEventHandler UploadPartialFileCompleted;

        public event UploadPartialFileWithPostCompletedEventHandler UploadPartialFileWithPostCompleted;

        public event GetSupportedFilingDeadlinesCompletedEventHandler GetSupportedFilingDeadlinesCompleted;

        public event GetIs1099BasicCompletedEventHandler GetIs1099BasicCompleted;

        public event GetTen99BoxesCompletedEventHandler GetTen99BoxesCompleted;

        public event GetTen99WithholdingBoxCompletedEventHandler GetTen99WithholdingBoxCompleted;

        public event Include1099CompletedEventHandler Include1099Completed;

        public event GetVendorBoxesCompletedEventHandler GetVendorBoxesCompleted;

        public event GetCompanyAdvancedPasswordCompletedEventHandler GetCompanyAdvancedPasswordCompleted;

        public event GetRegistrationInfoCompletedEventHandler GetRegistrationInfoCompleted;

        public event RefreshFormRegistrationInfoCompletedEventHandler RefreshFormRegistrationInfoCompleted;

        public event GetFormRegistrationInfoCompletedEventHandler GetFormRegistrationInfoCompleted;

        /// <summary>
        /// This event is separate from GetFormRegistrationInfoCompleted. A handler on one does not
        /// receive results from the other.
        /// </summary>
        public event GetFormRegistrationInfo2CompletedEventHandler GetFormRegistrationInfo2Completed;

        public event FormsUsageRequestCompletedEventHandler FormsUsageRequestCompleted;

        public event GetEmptyEFileInfoCompletedEventHandler GetEmptyEFileInfoCompleted;

        /// <summary>
        /// This event is separate from the other three StoreEFileSubmission events. Each result is
        /// raised only on the event whose name matches its request.
        /// </summary>
        public event StoreEFileSubmissionEncrypted2CompletedEventHandler StoreEFileSubmissionEncrypted2Completed;

        public event StoreEFileSubmissionEncryptedCompletedEventHandler StoreEFileSubmissionEncryptedCompleted;

        public event StoreEFileSubmissionCompletedEventHandler StoreEFileSubmissionCompleted;

        public event StoreEFileSubmission2CompletedEventHandler StoreEFileSubmission2Completed;

        public event GetLastEFileSubmissionCompletedEventHandler GetLastEFileSubmissionCompleted;

        public event GetFieldMap401kInfoCompletedEventHandler GetFieldMap401kInfoCompleted;

        public event GetSupported401kBanksCompletedEventHandler GetSupported401kBanksCompleted;

        public event GetSupportedNewHireStatesCompletedEventHandler GetSupportedNewHireStatesCompleted;

        public event GetAgencyInfoCompletedEventHandler GetAgencyInfoCompleted;

        public event NHrequiresSUTAidCompletedEventHandler NHrequiresSUTAidCompleted;

        public event GetNewHireInstructionsFromAbbrevCompletedEventHandler GetNewHireInstructionsFromAbbrevCompleted;

        public event GetNewHireInstructionsCompletedEventHandler GetNewHireInstructionsCompleted;

        public event GetEFileURLinfoCompletedEventHandler GetEFileURLinfoCompleted;

        public event DummyToGetURLinputCompletedEventHandler DummyToGetURLinputCompleted;

        /// <summary>
        /// DumnCompleted and DummyToGetURLinputCompleted are separate events.
        /// </summary>
        public event DumnCompletedEventHandler DumnCompleted;

        public event SetTypicaPasswordCompletedEventHandler SetTypicaPasswordCompleted;

        public event SubmitTypicaVoyeurCompletedEventHandler SubmitTypicaVoyeurCompleted;

        public event GetTypicaRegistrationCompletedEventHandler GetTypicaRegistrationCompleted;

        public event AddTypicaEmployeesCompletedEventHandler AddTypicaEmployeesCompleted;

        public event EmailEEOFileCompletedEventHandler EmailEEOFileCompleted;

        public event GetSSAPasswordCompletedEventHandler GetSSAPasswordCompleted;

        public event RequestSSNVerificationPermissionCompletedEventHandler RequestSSNVerificationPermissionCompleted;

        public event TestSSNVCompletedEventHandler TestSSNVCompleted;

        public event CanIProcessSSNVCompletedEventHandler CanIProcessSSNVCompleted;

        public event FinishedProcessingSSNVCompletedEventHandler FinishedProcessingSSNVCompleted;

        public event GetSSNVFailuresFromBatchCompletedEventHandler GetSSNVFailuresFromBatchCompleted;

        public event SSNVGetPlaceInLineCompletedEventHandler SSNVGetPlaceInLineCompleted;

        /// <summary>
        /// The proxy holds a reference to every attached handler, which keeps each subscriber alive
        /// for as long as the proxy. Remove handlers with -= when a subscriber should be released
        /// earlier.
        /// </summary>
        public event SSNVBatchCompletedCountCompletedEventHandler SSNVBatchCompletedCountCompleted;
    }
}
