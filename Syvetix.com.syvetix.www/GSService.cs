/*
 * A SOAP client over HTTP: the class derives from SoapHttpClientProtocol, so the base class sends
 * the requests, and this code sets a default endpoint and a rule that ties default credentials to
 * that endpoint. For each service operation it declares one SendOrPostCallback field and one
 * public Completed event, matched by name and kept in the same order. The constructor assigns Url
 * through the class's own Url property. When IsLocalFileSystemWebService reports that URL as
 * local, the constructor turns default credentials on without counting that as a caller's choice.
 * A private flag is shared by the constructor and the two hiding properties, and it decides
 * whether a later move to a non-local Url turns default credentials back off. The class-level
 * XmlInclude attributes register AdInfo[] and SpecField with the XML serializer, and
 * DebuggerStepThrough makes the debugger step over the class's members.
 */
namespace Syvetix.com.syvetix.www {
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Web.Services.WebServiceBindingAttribute(Name="GSServiceSoap", Namespace="http://www.syvetix.com/webservices/gsservice/")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(AdInfo[]))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(SpecField))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    public partial class GSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Every field from here to SubmitMegaVoyeurOperationCompleted is a SendOrPostCallback, a
        /// delegate that takes one object argument and returns nothing, the same type as the
        /// callback parameter of the base class's InvokeAsync. Each field is named after one public
        /// event below, with Operation inserted before Completed: ThrowExceptionOperationCompleted
        /// pairs with ThrowExceptionCompleted. Fields and events appear in the same order, so keep
        /// a field and its event together when adding or renaming an operation. As delegate fields,
        /// they hold null until something assigns them.
        /// </summary>
        private System.Threading.SendOrPostCallback ThrowExceptionOperationCompleted;
        
        /// <summary>
        /// This field is distinct from GetAuthorizedSpecInfosOperationCompleted further down. The
        /// trailing 2 is part of the name, and the two fields share no state.
        /// </summary>
        private System.Threading.SendOrPostCallback GetAuthorizedSpecInfos2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateAxaptaAuthorizationOperationCompleted;
        
        /// <summary>
        /// The five GetCanada fields are separate delegate references, so assigning one leaves the
        /// other four null.
        /// </summary>
        private System.Threading.SendOrPostCallback GetCanadaFormsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCanadaMetaFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCanadaFormSpecOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCanadaEFilerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCanadaAuthorizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWeatherOperationCompleted;
        
        private System.Threading.SendOrPostCallback HaveAdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFICAInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetSutaAutoSpecOperationCompleted;

        private System.Threading.SendOrPostCallback DebugOperationCompleted;

        private System.Threading.SendOrPostCallback IsTKOExtendedCompanyKeyOperationCompleted;

        private System.Threading.SendOrPostCallback GetSpecGroupsOperationCompleted;

        /// <summary>
        /// FederalConfiguration3OperationCompleted and FederalConfigurationOperationCompleted on
        /// the next field are separate. The 3 belongs to the name the same way the trailing 2 does
        /// in other pairs, and no FederalConfiguration2 field exists beside them.
        /// </summary>
        private System.Threading.SendOrPostCallback FederalConfiguration3OperationCompleted;

        private System.Threading.SendOrPostCallback FederalConfigurationOperationCompleted;

        private System.Threading.SendOrPostCallback GetEFileOptionsMediaBulkOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInternetOptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEFileOptionsInternetBulkOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTCCInfoOperationCompleted;
        
        /// <summary>
        /// Get8027TCCInfoOperationCompleted is separate from GetTCCInfoOperationCompleted just
        /// above. The digits sit inside the name rather than at its end, so it does not follow the
        /// trailing-2 pattern of other pairs.
        /// </summary>
        private System.Threading.SendOrPostCallback Get8027TCCInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAuthorizedSpecInfosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFormSpecGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFormSpecInfoWSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSpecInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAvailableSubmitterInfosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAgencyInfoFromSpecAndFormatOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaxTypeCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTXPFormatOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaxPayerIDTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDestinationBankInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAcceptedPaymentInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsEPayAcceptedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEPayMailingLabelOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEPayVoucherLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUpdatedFileOperationCompleted;
        
        /// <summary>
        /// GetFileInfos2OperationCompleted and GetFileInfosOperationCompleted on the next field are
        /// two references. Assigning one never sets the other.
        /// </summary>
        private System.Threading.SendOrPostCallback GetFileInfos2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileInfosOperationCompleted;
        
        /// <summary>
        /// As with the GetFileInfos pair, the 2 and unsuffixed GetAvailableForms fields each pair
        /// only with the event of exactly their own name.
        /// </summary>
        private System.Threading.SendOrPostCallback GetAvailableForms2OperationCompleted;

        private System.Threading.SendOrPostCallback GetAvailableFormsOperationCompleted;

        private System.Threading.SendOrPostCallback GetFormSpecFromInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetFormSpecOperationCompleted;

        private System.Threading.SendOrPostCallback SubmitAutoMailFileOperationCompleted;

        private System.Threading.SendOrPostCallback GetBDSCodeOperationCompleted;

        private System.Threading.SendOrPostCallback GetIRSPasswordOperationCompleted;

        private System.Threading.SendOrPostCallback GetFIREContactNameOperationCompleted;

        private System.Threading.SendOrPostCallback GetFIREContactEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecentChangesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWageBasesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransFormsOperationCompleted;
        
        /// <summary>
        /// The upload callbacks come in three pairs: UploadFile, UploadOneFile and
        /// UploadPartialFile each have a WithPost twin. That makes six fields in all, each matched
        /// to its own event.
        /// </summary>
        private System.Threading.SendOrPostCallback UploadFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadFileWithPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadOneFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadOneFileWithPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadPartialFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadPartialFileWithPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSupportedFilingDeadlinesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIs1099BasicOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTen99BoxesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTen99WithholdingBoxOperationCompleted;
        
        private System.Threading.SendOrPostCallback Include1099OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVendorBoxesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompanyAdvancedPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRegistrationInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback RefreshFormRegistrationInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFormRegistrationInfoOperationCompleted;
        
        /// <summary>
        /// GetFormRegistrationInfo2OperationCompleted is a separate field from
        /// GetFormRegistrationInfoOperationCompleted directly above it.
        /// </summary>
        private System.Threading.SendOrPostCallback GetFormRegistrationInfo2OperationCompleted;
        
        private System.Threading.SendOrPostCallback FormsUsageRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEmptyEFileInfoOperationCompleted;
        
        /// <summary>
        /// The four StoreEFileSubmission fields are matched by exact name.
        /// StoreEFileSubmission2OperationCompleted pairs with StoreEFileSubmission2Completed, not
        /// with StoreEFileSubmissionEncrypted2Completed, even though both names end in 2.
        /// </summary>
        private System.Threading.SendOrPostCallback StoreEFileSubmissionEncrypted2OperationCompleted;
        
        private System.Threading.SendOrPostCallback StoreEFileSubmissionEncryptedOperationCompleted;
        
        private System.Threading.SendOrPostCallback StoreEFileSubmissionOperationCompleted;
        
        private System.Threading.SendOrPostCallback StoreEFileSubmission2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastEFileSubmissionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFieldMap401kInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSupported401kBanksOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSupportedNewHireStatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAgencyInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback NHrequiresSUTAidOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNewHireInstructionsFromAbbrevOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNewHireInstructionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEFileURLinfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DummyToGetURLinputOperationCompleted;
        
        /// <summary>
        /// DumnOperationCompleted is its own field, paired with DumnCompleted. It is not an alias
        /// of DummyToGetURLinputOperationCompleted on the field before it.
        /// </summary>
        private System.Threading.SendOrPostCallback DumnOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetTypicaPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitTypicaVoyeurOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTypicaRegistrationOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTypicaEmployeesOperationCompleted;
        
        private System.Threading.SendOrPostCallback EmailEEOFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSSAPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback RequestSSNVerificationPermissionOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestSSNVOperationCompleted;
        
        private System.Threading.SendOrPostCallback CanIProcessSSNVOperationCompleted;
        
        private System.Threading.SendOrPostCallback FinishedProcessingSSNVOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSSNVFailuresFromBatchOperationCompleted;
        
        private System.Threading.SendOrPostCallback SSNVGetPlaceInLineOperationCompleted;
        
        /// <summary>
        /// The operation name itself contains Completed, so the matching event is
        /// SSNVBatchCompletedCountCompleted, with Completed appearing twice. Strip only the final
        /// Operation and Completed when looking for the pair.
        /// </summary>
        private System.Threading.SendOrPostCallback SSNVBatchCompletedCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback SSNVCancelBatchOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitSSNVBatchOperationCompleted;
        
        /// <summary>
        /// The trailing 1 here is part of the operation name. No ProcessBriefTypicaEmployeeBatch
        /// field without the 1 exists beside it.
        /// </summary>
        private System.Threading.SendOrPostCallback ProcessBriefTypicaEmployeeBatch1OperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateSSNVInvoiceOperationCompleted;
        
        /// <summary>
        /// LogProVoyeur2OperationCompleted is the only 2-suffixed callback here with no unsuffixed
        /// partner field. Every other name ending in 2 has a matching field without the 2.
        /// </summary>
        private System.Threading.SendOrPostCallback LogProVoyeur2OperationCompleted;
        
        private System.Threading.SendOrPostCallback LogCalculateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProRegistrationInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback OfferLTInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReportLTInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSpecialInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWSGarnishmentRegistrationInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GarnishmentSetupOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetGarnishmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetGarnishmentFeesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWSSolHistRegistrationInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllBriefLocalCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AllowGSLBetaRegistrationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGSLocalTaxCodeRowOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGSLocalTaxTableRowsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RequestPermissionLocalUpdateCheckOperationCompleted;

        /// <summary>
        /// GetWSGltRegistrationInfo2OperationCompleted and
        /// GetWSGltRegistrationInfoOperationCompleted on the next field form another independent 2
        /// and unsuffixed pair.
        /// </summary>
        private System.Threading.SendOrPostCallback GetWSGltRegistrationInfo2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWSGltRegistrationInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback TKOLocalAbbrOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestConnectionOperationCompleted;
        
        /// <summary>
        /// This is the last of the callback fields; the field after it is the only one that is not
        /// a delegate.
        /// </summary>
        private System.Threading.SendOrPostCallback SubmitMegaVoyeurOperationCompleted;
        
        /// <summary>
        /// This flag records whether the UseDefaultCredentials value is settled, either by a caller
        /// or by the constructor finding a non-local starting Url. It is false only after the
        /// constructor's local branch. The Url setter reads it: while it is false and the old Url
        /// is local, moving to a non-local Url clears default credentials. Within this class, only
        /// the constructor's local branch sets it back to false.
        /// </summary>
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public GSService() {
            // Assigning through this.Url rather than base.Url runs the hiding setter below. At
            // this point useDefaultCredentialsSetExplicitly still holds its default of false. The
            // address is only a starting value; callers can replace it after construction, and the
            // setter's credential rule then applies.
            this.Url = "http://www.payroll-filing.example/webservices/gsservice/gsservice.asmx";
            // This tests the URL just stored. A local address leads to implicit default
            // credentials. Any other address leaves the base class credential setting as it was,
            // but marks it as already decided.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // This goes through the hiding UseDefaultCredentials setter, which also sets the
                // flag to true. The next line must therefore come after this one to put the flag
                // back to false. If the two lines were swapped, the flag would end up true, and a
                // later move to a non-local Url would leave default credentials on.
                this.UseDefaultCredentials = true;
                // The flag marks default credentials as the constructor's own choice, so the Url
                // setter may later clear them.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // With a non-local starting Url the flag becomes true. After that, no Url change
                // touches UseDefaultCredentials, and only a caller assignment can change it.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            // This property hides base.Url with new rather than overriding it. Code that holds the
            // object as a SoapHttpClientProtocol or WebClientProtocol reaches base.Url directly
            // and skips the credential rule in the setter.
            get {
                return base.Url;
            }
            set {
                // The first test reads the old address from base.Url, before the setter's last
                // line replaces it. Example: the proxy is built with a local Url, so default
                // credentials are on and the flag is false. Setting a non-local Url then passes
                // all three tests and clears default credentials. Setting a local Url again
                // afterwards does not turn them back on, because the old Url is now non-local.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // This writes through base so the flag stays false. Going through
                    // this.UseDefaultCredentials would set the flag to true and count this
                    // automatic change as a caller's choice.
                    base.UseDefaultCredentials = false;
                }
                // The new address is stored whatever the credential test decided, including when
                // it equals the current one.
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            // This property uses the same hiding with new as Url. A value set through a base-typed
            // reference reaches base.UseDefaultCredentials but does not update
            // useDefaultCredentialsSetExplicitly.
            get {
                return base.UseDefaultCredentials;
            }
            set {
                // Any assignment counts as explicit, even one of the value already held. After it,
                // no Url change alters default credentials for the life of the object.
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event ThrowExceptionCompletedEventHandler ThrowExceptionCompleted;
        
        /// <remarks/>
        public event GetAuthorizedSpecInfos2CompletedEventHandler GetAuthorizedSpecInfos2Completed;
        
        /// <remarks/>
        public event CreateAxaptaAuthorizationCompletedEventHandler CreateAxaptaAuthorizationCompleted;
        
        /// <remarks/>
        public event GetCanadaFormsCompletedEventHandler GetCanadaFormsCompleted;
        
        /// <remarks/>
        public event GetCanadaMetaFileCompletedEventHandler GetCanadaMetaFileCompleted;
        
        /// <remarks/>
        public event GetCanadaFormSpecCompletedEventHandler GetCanadaFormSpecCompleted;
        
        /// <remarks/>
        public event GetCanadaEFilerCompletedEventHandler GetCanadaEFilerCompleted;
        
        /// <remarks/>
        public event GetCanadaAuthorizationCompletedEventHandler GetCanadaAuthorizationCompleted;
        
        /// <remarks/>
        public event GetWeatherCompletedEventHandler GetWeatherCompleted;
        
        /// <remarks/>
        public event HaveAdCompletedEventHandler HaveAdCompleted;
        
        /// <remarks/>
        public event GetAdsCompletedEventHandler GetAdsCompleted;
        
        /// <remarks/>
        public event GetFICAInfoCompletedEventHandler GetFICAInfoCompleted;

        /// <remarks/>
        public event GetSutaAutoSpecCompletedEventHandler GetSutaAutoSpecCompleted;

        /// <remarks/>
        public event DebugCompletedEventHandler DebugCompleted;

        /// <remarks/>
        public event IsTKOExtendedCompanyKeyCompletedEventHandler IsTKOExtendedCompanyKeyCompleted;

        /// <remarks/>
        public event GetSpecGroupsCompletedEventHandler GetSpecGroupsCompleted;

        /// <remarks/>
        public event FederalConfiguration3CompletedEventHandler FederalConfiguration3Completed;

        /// <remarks/>
        public event FederalConfigurationCompletedEventHandler FederalConfigurationCompleted;

        /// <remarks/>
        public event GetEFileOptionsMediaBulkCompletedEventHandler GetEFileOptionsMediaBulkCompleted;
        
        /// <remarks/>
        public event GetInternetOptionsCompletedEventHandler GetInternetOptionsCompleted;
        
        /// <remarks/>
        public event GetEFileOptionsInternetBulkCompletedEventHandler GetEFileOptionsInternetBulkCompleted;
        
        /// <remarks/>
        public event GetTCCInfoCompletedEventHandler GetTCCInfoCompleted;
        
        /// <remarks/>
        public event Get8027TCCInfoCompletedEventHandler Get8027TCCInfoCompleted;
        
        /// <remarks/>
        public event GetAuthorizedSpecInfosCompletedEventHandler GetAuthorizedSpecInfosCompleted;
        
        /// <remarks/>
        public event GetFormSpecGroupCompletedEventHandler GetFormSpecGroupCompleted;
        
        /// <remarks/>
        public event GetFormSpecInfoWSCompletedEventHandler GetFormSpecInfoWSCompleted;
        
        /// <remarks/>
        public event GetSpecInfoCompletedEventHandler GetSpecInfoCompleted;
        
        /// <summary>
        /// Each event below follows the same C# rules. With no handler attached its field holds
        /// null. A handler attached after a result has been raised does not receive that earlier
        /// result, so attach handlers before starting the request.
        /// </summary>
        /// <remarks/>
        public event GetAvailableSubmitterInfosCompletedEventHandler GetAvailableSubmitterInfosCompleted;
        
        /// <summary>
        /// Handlers on one event run in the order they were added. If one handler throws, the
        /// handlers after it are not called for that result.
        /// </summary>
        /// <remarks/>
        public event GetAgencyInfoFromSpecAndFormatCompletedEventHandler GetAgencyInfoFromSpecAndFormatCompleted;
        
        /// <remarks/>
        public event GetTaxTypeCodeCompletedEventHandler GetTaxTypeCodeCompleted;
        
        /// <remarks/>
        public event GetTXPFormatCompletedEventHandler GetTXPFormatCompleted;
        
        /// <remarks/>
        public event GetTaxPayerIDTypeCompletedEventHandler GetTaxPayerIDTypeCompleted;
        
        /// <remarks/>
        public event GetDestinationBankInfoCompletedEventHandler GetDestinationBankInfoCompleted;
        
        /// <remarks/>
        public event GetAcceptedPaymentInformationCompletedEventHandler GetAcceptedPaymentInformationCompleted;
        
        /// <remarks/>
        public event IsEPayAcceptedCompletedEventHandler IsEPayAcceptedCompleted;
        
        /// <remarks/>
        public event GetEPayMailingLabelCompletedEventHandler GetEPayMailingLabelCompleted;
        
        /// <remarks/>
        public event GetEPayVoucherLinkCompletedEventHandler GetEPayVoucherLinkCompleted;
        
        /// <remarks/>
        public event GetUpdatedFileCompletedEventHandler GetUpdatedFileCompleted;
        
        /// <summary>
        /// GetFileInfos2Completed and GetFileInfosCompleted are separate events. A handler on one
        /// is never called for the other, so code that uses both requests needs a handler on each.
        /// </summary>
        /// <remarks/>
        public event GetFileInfos2CompletedEventHandler GetFileInfos2Completed;
        
        /// <remarks/>
        public event GetFileInfosCompletedEventHandler GetFileInfosCompleted;
        
        /// <summary>
        /// This event is separate from GetAvailableFormsCompleted. The same rule applies to every
        /// other pair that differs only by a trailing 2.
        /// </summary>
        /// <remarks/>
        public event GetAvailableForms2CompletedEventHandler GetAvailableForms2Completed;

        /// <remarks/>
        public event GetAvailableFormsCompletedEventHandler GetAvailableFormsCompleted;

        /// <remarks/>
        public event GetFormSpecFromInfoCompletedEventHandler GetFormSpecFromInfoCompleted;

        /// <remarks/>
        public event GetFormSpecCompletedEventHandler GetFormSpecCompleted;

        /// <remarks/>
        public event SubmitAutoMailFileCompletedEventHandler SubmitAutoMailFileCompleted;

        /// <remarks/>
        public event GetBDSCodeCompletedEventHandler GetBDSCodeCompleted;

        /// <remarks/>
        public event GetIRSPasswordCompletedEventHandler GetIRSPasswordCompleted;

        /// <remarks/>
        public event GetFIREContactNameCompletedEventHandler GetFIREContactNameCompleted;

        /// <remarks/>
        public event GetFIREContactEmailCompletedEventHandler GetFIREContactEmailCompleted;
        
        /// <remarks/>
        public event GetRecentChangesCompletedEventHandler GetRecentChangesCompleted;
        
        /// <remarks/>
        public event GetWageBasesCompletedEventHandler GetWageBasesCompleted;
        
        /// <remarks/>
        public event GetTransFormsCompletedEventHandler GetTransFormsCompleted;
        
        /// <summary>
        /// The six upload events below are independent of each other. Attach a handler to the event
        /// that matches the upload request actually made.
        /// </summary>
        /// <remarks/>
        public event UploadFileCompletedEventHandler UploadFileCompleted;
        
        /// <remarks/>
        public event UploadFileWithPostCompletedEventHandler UploadFileWithPostCompleted;
        
        /// <remarks/>
        public event UploadOneFileCompletedEventHandler UploadOneFileCompleted;
        
        /// <remarks/>
        public event UploadOneFileWithPostCompletedEventHandler UploadOneFileWithPostCompleted;
        
        /// <remarks/>
        public event UploadPartialFileCompletedEventHandler UploadPartialFileCompleted;
        
        /// <remarks/>
        public event UploadPartialFileWithPostCompletedEventHandler UploadPartialFileWithPostCompleted;
        
        /// <remarks/>
        public event GetSupportedFilingDeadlinesCompletedEventHandler GetSupportedFilingDeadlinesCompleted;
        
        /// <remarks/>
        public event GetIs1099BasicCompletedEventHandler GetIs1099BasicCompleted;
        
        /// <remarks/>
        public event GetTen99BoxesCompletedEventHandler GetTen99BoxesCompleted;
        
        /// <remarks/>
        public event GetTen99WithholdingBoxCompletedEventHandler GetTen99WithholdingBoxCompleted;
        
        /// <remarks/>
        public event Include1099CompletedEventHandler Include1099Completed;
        
        /// <remarks/>
        public event GetVendorBoxesCompletedEventHandler GetVendorBoxesCompleted;
        
        /// <remarks/>
        public event GetCompanyAdvancedPasswordCompletedEventHandler GetCompanyAdvancedPasswordCompleted;
        
        /// <remarks/>
        public event GetRegistrationInfoCompletedEventHandler GetRegistrationInfoCompleted;
        
        /// <remarks/>
        public event RefreshFormRegistrationInfoCompletedEventHandler RefreshFormRegistrationInfoCompleted;
        
        /// <remarks/>
        public event GetFormRegistrationInfoCompletedEventHandler GetFormRegistrationInfoCompleted;
        
        /// <summary>
        /// This event is separate from GetFormRegistrationInfoCompleted. A handler on one does not
        /// receive results from the other.
        /// </summary>
        /// <remarks/>
        public event GetFormRegistrationInfo2CompletedEventHandler GetFormRegistrationInfo2Completed;
        
        /// <remarks/>
        public event FormsUsageRequestCompletedEventHandler FormsUsageRequestCompleted;
        
        /// <remarks/>
        public event GetEmptyEFileInfoCompletedEventHandler GetEmptyEFileInfoCompleted;
        
        /// <summary>
        /// This event is separate from the other three StoreEFileSubmission events. Each result is
        /// raised only on the event whose name matches its request.
        /// </summary>
        /// <remarks/>
        public event StoreEFileSubmissionEncrypted2CompletedEventHandler StoreEFileSubmissionEncrypted2Completed;
        
        /// <remarks/>
        public event StoreEFileSubmissionEncryptedCompletedEventHandler StoreEFileSubmissionEncryptedCompleted;
        
        /// <remarks/>
        public event StoreEFileSubmissionCompletedEventHandler StoreEFileSubmissionCompleted;
        
        /// <remarks/>
        public event StoreEFileSubmission2CompletedEventHandler StoreEFileSubmission2Completed;
        
        /// <remarks/>
        public event GetLastEFileSubmissionCompletedEventHandler GetLastEFileSubmissionCompleted;
        
        /// <remarks/>
        public event GetFieldMap401kInfoCompletedEventHandler GetFieldMap401kInfoCompleted;
        
        /// <remarks/>
        public event GetSupported401kBanksCompletedEventHandler GetSupported401kBanksCompleted;
        
        /// <remarks/>
        public event GetSupportedNewHireStatesCompletedEventHandler GetSupportedNewHireStatesCompleted;
        
        /// <remarks/>
        public event GetAgencyInfoCompletedEventHandler GetAgencyInfoCompleted;
        
        /// <remarks/>
        public event NHrequiresSUTAidCompletedEventHandler NHrequiresSUTAidCompleted;
        
        /// <remarks/>
        public event GetNewHireInstructionsFromAbbrevCompletedEventHandler GetNewHireInstructionsFromAbbrevCompleted;
        
        /// <remarks/>
        public event GetNewHireInstructionsCompletedEventHandler GetNewHireInstructionsCompleted;
        
        /// <remarks/>
        public event GetEFileURLinfoCompletedEventHandler GetEFileURLinfoCompleted;
        
        /// <remarks/>
        public event DummyToGetURLinputCompletedEventHandler DummyToGetURLinputCompleted;
        
        /// <summary>
        /// DumnCompleted and DummyToGetURLinputCompleted are separate events.
        /// </summary>
        /// <remarks/>
        public event DumnCompletedEventHandler DumnCompleted;
        
        /// <remarks/>
        public event SetTypicaPasswordCompletedEventHandler SetTypicaPasswordCompleted;
        
        /// <remarks/>
        public event SubmitTypicaVoyeurCompletedEventHandler SubmitTypicaVoyeurCompleted;
        
        /// <remarks/>
        public event GetTypicaRegistrationCompletedEventHandler GetTypicaRegistrationCompleted;
        
        /// <remarks/>
        public event AddTypicaEmployeesCompletedEventHandler AddTypicaEmployeesCompleted;
        
        /// <remarks/>
        public event EmailEEOFileCompletedEventHandler EmailEEOFileCompleted;
        
        /// <remarks/>
        public event GetSSAPasswordCompletedEventHandler GetSSAPasswordCompleted;
        
        /// <remarks/>
        public event RequestSSNVerificationPermissionCompletedEventHandler RequestSSNVerificationPermissionCompleted;
        
        /// <remarks/>
        public event TestSSNVCompletedEventHandler TestSSNVCompleted;
        
        /// <remarks/>
        public event CanIProcessSSNVCompletedEventHandler CanIProcessSSNVCompleted;
        
        /// <remarks/>
        public event FinishedProcessingSSNVCompletedEventHandler FinishedProcessingSSNVCompleted;
        
        /// <remarks/>
        public event GetSSNVFailuresFromBatchCompletedEventHandler GetSSNVFailuresFromBatchCompleted;
        
        /// <remarks/>
        public event SSNVGetPlaceInLineCompletedEventHandler SSNVGetPlaceInLineCompleted;
        
        /// <summary>
        /// The proxy holds a reference to every attached handler, which keeps each subscriber alive
        /// for as long as the proxy. Remove handlers with -= when a subscriber should be released
        /// earlier.
        /// </summary>
        /// <remarks/>
        public event SSNVBatchCompletedCountCompletedEventHandler SSNVBatchCompletedCountCompleted;
        
        /// <remarks/>
        public event SSNVCancelBatchCompletedEventHandler SSNVCancelBatchCompleted;
        
        /// <remarks/>
        public event SubmitSSNVBatchCompletedEventHandler SubmitSSNVBatchCompleted;
        
        /// <remarks/>
        public event ProcessBriefTypicaEmployeeBatch1CompletedEventHandler ProcessBriefTypicaEmployeeBatch1Completed;
        
        /// <remarks/>
        public event CreateSSNVInvoiceCompletedEventHandler CreateSSNVInvoiceCompleted;
        
        /// <remarks/>
        public event LogProVoyeur2CompletedEventHandler LogProVoyeur2Completed;
        
        /// <remarks/>
        public event LogCalculateCompletedEventHandler LogCalculateCompleted;
        
        /// <remarks/>
        public event GetProRegistrationInfoCompletedEventHandler GetProRegistrationInfoCompleted;
        
        /// <remarks/>
        public event OfferLTInfoCompletedEventHandler OfferLTInfoCompleted;
        
        /// <remarks/>
        public event ReportLTInfoCompletedEventHandler ReportLTInfoCompleted;
        
        /// <remarks/>
        public event GetSpecialInfoCompletedEventHandler GetSpecialInfoCompleted;
        
        /// <remarks/>
        public event GetWSGarnishmentRegistrationInfoCompletedEventHandler GetWSGarnishmentRegistrationInfoCompleted;
        
        /// <remarks/>
        public event GarnishmentSetupCompletedEventHandler GarnishmentSetupCompleted;
        
        /// <remarks/>
        public event SetGarnishmentsCompletedEventHandler SetGarnishmentsCompleted;
        
        /// <remarks/>
        public event SetGarnishmentFeesCompletedEventHandler SetGarnishmentFeesCompleted;
        
        /// <remarks/>
        public event GetWSSolHistRegistrationInfoCompletedEventHandler GetWSSolHistRegistrationInfoCompleted;
        
        /// <remarks/>
        public event GetAllBriefLocalCodesCompletedEventHandler GetAllBriefLocalCodesCompleted;
        
        /// <remarks/>
        public event AllowGSLBetaRegistrationCompletedEventHandler AllowGSLBetaRegistrationCompleted;
        
        /// <remarks/>
        public event GetGSLocalTaxCodeRowCompletedEventHandler GetGSLocalTaxCodeRowCompleted;
        
        /// <remarks/>
        public event GetGSLocalTaxTableRowsCompletedEventHandler GetGSLocalTaxTableRowsCompleted;
        
        /// <remarks/>
        public event RequestPermissionLocalUpdateCheckCompletedEventHandler RequestPermissionLocalUpdateCheckCompleted;

        /// <remarks/>
        public event GetWSGltRegistrationInfo2CompletedEventHandler GetWSGltRegistrationInfo2Completed;
        
        /// <remarks/>
        public event GetWSGltRegistrationInfoCompletedEventHandler GetWSGltRegistrationInfoCompleted;
        
        /// <remarks/>
        public event TKOLocalAbbrCompletedEventHandler TKOLocalAbbrCompleted;
        
        /// <remarks/>
        public event TestConnectionCompletedEventHandler TestConnectionCompleted;
        
        /// <remarks/>
        public event SubmitMegaVoyeurCompletedEventHandler SubmitMegaVoyeurCompleted;
    }
}
