/*
 * Holds, for each operation of the MealApplicationService contract, the three delegates that
 * ClientBase<T>.InvokeAsync takes to run a call in the event-based async style. The first starts
 * the call from an object[] of inputs and returns an IAsyncResult. The second finishes the call
 * and returns its outputs as an object[]. The third is a SendOrPostCallback that reports
 * completion. Every field is a private instance field with no initializer, so each starts null and
 * each client instance keeps its own set. The fields come in fixed triplets named onBeginX, onEndX
 * and onXCompleted; the three of one triplet go together into a single InvokeAsync call, and
 * because the class is partial, any other part of MealApplicationServiceClient can read and set
 * them.
 */
namespace Proxy_X.MealApplicationService {
    public partial class MealApplicationServiceClient : System.ServiceModel.ClientBase<Proxy_X.MealApplicationService.MealApplicationService>, Proxy_X.MealApplicationService.MealApplicationService {
        
        /// <summary>
        /// When passed to InvokeAsync, this begin delegate receives the inputs array, the
        /// AsyncCallback that ClientBase uses to learn the call has finished, and a state object.
        /// It must return the IAsyncResult that is later handed to onEndGetStudentNamesDelegate.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetStudentNamesDelegate;
        
        /// <summary>
        /// Takes the IAsyncResult from the begin step and returns the outputs as an object[].
        /// InvokeAsync places that array in the completion arguments' Results, so its element order
        /// is the order the completed handler must unpack.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetStudentNamesDelegate;
        
        /// <summary>
        /// InvokeAsync posts this through the AsyncOperation it creates on the calling thread. In a
        /// WinForms or WPF app the callback therefore runs on the thread that started
        /// GetStudentNames, and its object argument is a ClientBase InvokeAsyncCompletedEventArgs.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetStudentNamesCompletedDelegate;
        
        /// <summary>
        /// Inside namespace Proxy_X.MealApplicationService, the simple name MealApplicationService
        /// resolves to the contract interface, not to the namespace of the same name. This is
        /// therefore the same closed ClientBase&lt;MealApplicationService&gt; type that the class
        /// derives from, and its nested delegate types match.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginUnlockApplicationDelegate;
        
        /// <summary>
        /// During InvokeAsync, an exception thrown by this end step is caught and placed in the
        /// completion arguments' Error. It does not surface on the caller's thread, so
        /// UnlockApplication failures must be checked in the completed handler.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndUnlockApplicationDelegate;
        
        /// <summary>
        /// This field has no initializer, so it holds no delegate until something assigns it.
        /// </summary>
        private System.Threading.SendOrPostCallback onUnlockApplicationCompletedDelegate;
        
        /// <summary>
        /// UpdateLock has a triplet separate from UnlockApplication's, so a completion for one
        /// never arrives through the other's callback.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginUpdateLockDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndUpdateLockDelegate;
        
        /// <summary>
        /// Receives the InvokeAsyncCompletedEventArgs for UpdateLock. Its UserState is whatever
        /// object was passed as InvokeAsync's last argument, which is the only way to tell two
        /// overlapping UpdateLock calls apart.
        /// </summary>
        private System.Threading.SendOrPostCallback onUpdateLockCompletedDelegate;
        
        /// <summary>
        /// GetLookup and GetFilteredLookup are distinct operations with distinct triplets. Swapping
        /// a begin delegate of one with the end delegate of the other would pair an IAsyncResult
        /// with the wrong finishing step.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetLookupDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetLookupDelegate;
        
        /// <summary>
        /// Runs once per InvokeAsync call that was given it, after the end step has produced
        /// results or an error.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetLookupCompletedDelegate;
        
        /// <summary>
        /// The begin step must read the inputs array at the same positions at which the caller
        /// packed it, since the array carries no names.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetFilteredLookupDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetFilteredLookupDelegate;
        
        /// <summary>
        /// With no SynchronizationContext on the calling thread, as in a console or service host,
        /// InvokeAsync posts this callback to the thread pool instead.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetFilteredLookupCompletedDelegate;
        
        /// <summary>
        /// The begin delegate receives a fresh inputs array for every call, so one delegate
        /// instance can serve many GetAddressInfoForStudents calls.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetAddressInfoForStudentsDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetAddressInfoForStudentsDelegate;
        
        /// <summary>
        /// Check the completion arguments' Error before reading Results, since Results carries no
        /// usable outputs when the end step failed.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetAddressInfoForStudentsCompletedDelegate;
        
        /// <summary>
        /// This is the first of four task-related triplets: GetAllTasks, GetAllOnlineTasks,
        /// GetEnabledTasks and GetEnabledPaperOnlyTasks. Each has its own callback.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetAllTasksDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetAllTasksDelegate;
        
        /// <summary>
        /// Completion for GetAllTasks only; results of GetAllOnlineTasks arrive through
        /// onGetAllOnlineTasksCompletedDelegate.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetAllTasksCompletedDelegate;
        
        /// <summary>
        /// A separate triplet from GetAllTasks, even though the names differ by one word.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetAllOnlineTasksDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetAllOnlineTasksDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllOnlineTasksCompletedDelegate;
        
        /// <summary>
        /// GetEnabledTasks and GetEnabledPaperOnlyTasks share no fields, so each can be in flight
        /// at once without crossing results.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetEnabledTasksDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetEnabledTasksDelegate;
        
        private System.Threading.SendOrPostCallback onGetEnabledTasksCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetEnabledPaperOnlyTasks.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetEnabledPaperOnlyTasksDelegate;
        
        /// <summary>
        /// Whatever this end step returns becomes the completion arguments' Results unchanged.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetEnabledPaperOnlyTasksDelegate;
        
        private System.Threading.SendOrPostCallback onGetEnabledPaperOnlyTasksCompletedDelegate;
        
        /// <summary>
        /// The begin step starts the GetImagesForApplication channel call and must not wait for it;
        /// blocking here would block the thread that called InvokeAsync.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetImagesForApplicationDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetImagesForApplicationDelegate;
        
        /// <summary>
        /// The completion callback for GetImagesForApplication.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetImagesForApplicationCompletedDelegate;
        
        /// <summary>
        /// The delegate types are fully qualified with System.ServiceModel and System.Threading, so
        /// this file compiles without using directives.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSaveAllTasksDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSaveAllTasksDelegate;
        
        /// <summary>
        /// Overlapping SaveAllTasks calls all report through this single callback, so each caller's
        /// userState must be distinct if their outcomes are to be matched.
        /// </summary>
        private System.Threading.SendOrPostCallback onSaveAllTasksCompletedDelegate;
        
        /// <summary>
        /// Begin delegate for GetAllRuleValidationValues; the saving counterpart has its own
        /// triplet, onBeginSaveRuleValidationValuesDelegate.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetAllRuleValidationValuesDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetAllRuleValidationValuesDelegate;
        
        /// <summary>
        /// The completion callback for GetAllRuleValidationValues.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetAllRuleValidationValuesCompletedDelegate;
        
        /// <summary>
        /// SyncUsers is one of several Sync operations; Sync, SyncErrors, SyncAppCounts,
        /// SyncLicense and SyncDistrict each have their own triplets.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSyncUsersDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSyncUsersDelegate;
        
        /// <summary>
        /// The completion callback for SyncUsers.
        /// </summary>
        private System.Threading.SendOrPostCallback onSyncUsersCompletedDelegate;
        
        /// <summary>
        /// UpdatePasswordRules and GetPasswordRules use separate triplets.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginUpdatePasswordRulesDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndUpdatePasswordRulesDelegate;
        
        /// <summary>
        /// The completion callback for UpdatePasswordRules.
        /// </summary>
        private System.Threading.SendOrPostCallback onUpdatePasswordRulesCompletedDelegate;
        
        /// <summary>
        /// This begin delegate returns the IAsyncResult for TryUpdate. InvokeAsync hands the same
        /// object to onEndTryUpdateDelegate once the AsyncCallback fires.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginTryUpdateDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndTryUpdateDelegate;
        
        /// <summary>
        /// The completion callback for TryUpdate.
        /// </summary>
        private System.Threading.SendOrPostCallback onTryUpdateCompletedDelegate;
        
        /// <summary>
        /// GetAllSettings, GetOnlineSettings and GetUserSettings are distinct operations, each with
        /// a triplet of its own.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetAllSettingsDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetAllSettingsDelegate;
        
        /// <summary>
        /// The completion callback for GetAllSettings.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetAllSettingsCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetAllUsers.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetAllUsersDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetAllUsersDelegate;
        
        /// <summary>
        /// The completion callback for GetAllUsers.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetAllUsersCompletedDelegate;
        
        /// <summary>
        /// Authenticate, Authentication and AuthenticateUserForRollover are three separate
        /// operations with three separate triplets. Use the triplet whose names match the operation
        /// being invoked.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginAuthenticateDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndAuthenticateDelegate;
        
        /// <summary>
        /// Receives completion only for Authenticate; Authentication reports through
        /// onAuthenticationCompletedDelegate.
        /// </summary>
        private System.Threading.SendOrPostCallback onAuthenticateCompletedDelegate;
        
        /// <summary>
        /// UpdateLicense, GetLicense, ClearScanLicenses and SyncLicense each keep their own fields.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginUpdateLicenseDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndUpdateLicenseDelegate;
        
        /// <summary>
        /// The completion callback for UpdateLicense.
        /// </summary>
        private System.Threading.SendOrPostCallback onUpdateLicenseCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetLicense.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetLicenseDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetLicenseDelegate;
        
        /// <summary>
        /// The completion callback for GetLicense.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetLicenseCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetPasswordRules.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetPasswordRulesDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetPasswordRulesDelegate;
        
        /// <summary>
        /// The completion callback for GetPasswordRules.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetPasswordRulesCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for UpdateUserPassword.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginUpdateUserPasswordDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndUpdateUserPasswordDelegate;
        
        /// <summary>
        /// The completion callback for UpdateUserPassword.
        /// </summary>
        private System.Threading.SendOrPostCallback onUpdateUserPasswordCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for ClearScanLicenses.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginClearScanLicensesDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndClearScanLicensesDelegate;
        
        /// <summary>
        /// The completion callback for ClearScanLicenses.
        /// </summary>
        private System.Threading.SendOrPostCallback onClearScanLicensesCompletedDelegate;
        
        /// <summary>
        /// First of the scanner triplets: GetAllScanners, GetScannerByMachineName, SaveScanner and
        /// DeleteScanner.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetAllScannersDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetAllScannersDelegate;
        
        /// <summary>
        /// The completion callback for GetAllScanners.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetAllScannersCompletedDelegate;
        
        /// <summary>
        /// Any machine name for GetScannerByMachineName travels inside the inputs array that
        /// InvokeAsync passes to this begin delegate, not as a separate parameter.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetScannerByMachineNameDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetScannerByMachineNameDelegate;
        
        /// <summary>
        /// The completion callback for GetScannerByMachineName.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetScannerByMachineNameCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for SaveScanner.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSaveScannerDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSaveScannerDelegate;
        
        /// <summary>
        /// The completion callback for SaveScanner.
        /// </summary>
        private System.Threading.SendOrPostCallback onSaveScannerCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for DeleteScanner.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginDeleteScannerDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndDeleteScannerDelegate;
        
        /// <summary>
        /// The completion callback for DeleteScanner.
        /// </summary>
        private System.Threading.SendOrPostCallback onDeleteScannerCompletedDelegate;
        
        /// <summary>
        /// SaveSettings has its own triplet apart from SaveOnlineSettings and SaveUserSettings.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSaveSettingsDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSaveSettingsDelegate;
        
        /// <summary>
        /// The completion callback for SaveSettings.
        /// </summary>
        private System.Threading.SendOrPostCallback onSaveSettingsCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for SaveRuleValidationValues.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSaveRuleValidationValuesDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSaveRuleValidationValuesDelegate;
        
        /// <summary>
        /// The completion callback for SaveRuleValidationValues.
        /// </summary>
        private System.Threading.SendOrPostCallback onSaveRuleValidationValuesCompletedDelegate;
        
        /// <summary>
        /// SaveUser and SaveUserSettings are separate operations with separate triplets.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSaveUserDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSaveUserDelegate;
        
        /// <summary>
        /// The completion callback for SaveUser.
        /// </summary>
        private System.Threading.SendOrPostCallback onSaveUserCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetOnlineForm.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetOnlineFormDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetOnlineFormDelegate;
        
        /// <summary>
        /// The completion callback for GetOnlineForm.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetOnlineFormCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetOnlineSettings.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetOnlineSettingsDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetOnlineSettingsDelegate;
        
        /// <summary>
        /// The completion callback for GetOnlineSettings.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetOnlineSettingsCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for SaveOnlineSettings.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSaveOnlineSettingsDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSaveOnlineSettingsDelegate;
        
        /// <summary>
        /// The completion callback for SaveOnlineSettings.
        /// </summary>
        private System.Threading.SendOrPostCallback onSaveOnlineSettingsCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetUserSettings.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetUserSettingsDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetUserSettingsDelegate;
        
        /// <summary>
        /// The completion callback for GetUserSettings.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetUserSettingsCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for SaveUserSettings.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSaveUserSettingsDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSaveUserSettingsDelegate;
        
        /// <summary>
        /// The completion callback for SaveUserSettings.
        /// </summary>
        private System.Threading.SendOrPostCallback onSaveUserSettingsCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetApplicationByID.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetApplicationByIDDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetApplicationByIDDelegate;
        
        /// <summary>
        /// The completion callback for GetApplicationByID.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetApplicationByIDCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for RotateImage.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginRotateImageDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndRotateImageDelegate;
        
        /// <summary>
        /// The completion callback for RotateImage.
        /// </summary>
        private System.Threading.SendOrPostCallback onRotateImageCompletedDelegate;
        
        /// <summary>
        /// First of four wizard-bundle triplets: GetOnlineWizardBundle, GetCustomWizardBundle,
        /// UnlockWizardBundle and SaveOnlineWizardBundle.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetOnlineWizardBundleDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetOnlineWizardBundleDelegate;
        
        /// <summary>
        /// The completion callback for GetOnlineWizardBundle.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetOnlineWizardBundleCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetCustomWizardBundle.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetCustomWizardBundleDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetCustomWizardBundleDelegate;
        
        /// <summary>
        /// The completion callback for GetCustomWizardBundle.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetCustomWizardBundleCompletedDelegate;
        
        /// <summary>
        /// UnlockWizardBundle is distinct from UnlockApplication and UnlockUserAccountByID, each
        /// with its own triplet.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginUnlockWizardBundleDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndUnlockWizardBundleDelegate;
        
        /// <summary>
        /// The completion callback for UnlockWizardBundle.
        /// </summary>
        private System.Threading.SendOrPostCallback onUnlockWizardBundleCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for SaveOnlineWizardBundle.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSaveOnlineWizardBundleDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSaveOnlineWizardBundleDelegate;
        
        /// <summary>
        /// The completion callback for SaveOnlineWizardBundle.
        /// </summary>
        private System.Threading.SendOrPostCallback onSaveOnlineWizardBundleCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetStatistics.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetStatisticsDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetStatisticsDelegate;
        
        /// <summary>
        /// The completion callback for GetStatistics.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetStatisticsCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for SystemRollover.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSystemRolloverDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSystemRolloverDelegate;
        
        /// <summary>
        /// The completion callback for SystemRollover.
        /// </summary>
        private System.Threading.SendOrPostCallback onSystemRolloverCompletedDelegate;
        
        /// <summary>
        /// Begin delegate for Authentication, which is not the same operation as Authenticate.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginAuthenticationDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndAuthenticationDelegate;
        
        /// <summary>
        /// The completion callback for Authentication.
        /// </summary>
        private System.Threading.SendOrPostCallback onAuthenticationCompletedDelegate;
        
        /// <summary>
        /// CanResetProcessQueue and ResetProcessQueue are separate calls. Nothing in these fields
        /// orders them, so any required sequence must come from the caller, for example by starting
        /// ResetProcessQueue inside CanResetProcessQueue's completed handler.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginCanResetProcessQueueDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndCanResetProcessQueueDelegate;
        
        /// <summary>
        /// The completion callback for CanResetProcessQueue.
        /// </summary>
        private System.Threading.SendOrPostCallback onCanResetProcessQueueCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for ResetProcessQueue.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginResetProcessQueueDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndResetProcessQueueDelegate;
        
        /// <summary>
        /// The completion callback for ResetProcessQueue.
        /// </summary>
        private System.Threading.SendOrPostCallback onResetProcessQueueCompletedDelegate;
        
        /// <summary>
        /// GetServices and GetAllServices have separate triplets.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetServicesDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetServicesDelegate;
        
        /// <summary>
        /// The completion callback for GetServices.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetServicesCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetAllServices.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetAllServicesDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetAllServicesDelegate;
        
        /// <summary>
        /// The completion callback for GetAllServices.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetAllServicesCompletedDelegate;
        
        /// <summary>
        /// GetDistrictMessages and GetMessages have separate triplets, as do UpdateDistrictMessages
        /// and SaveMessage.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetDistrictMessagesDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetDistrictMessagesDelegate;
        
        /// <summary>
        /// The completion callback for GetDistrictMessages.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetDistrictMessagesCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for UpdateDistrictMessages.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginUpdateDistrictMessagesDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndUpdateDistrictMessagesDelegate;
        
        /// <summary>
        /// The completion callback for UpdateDistrictMessages.
        /// </summary>
        private System.Threading.SendOrPostCallback onUpdateDistrictMessagesCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetMessages.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetMessagesDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetMessagesDelegate;
        
        /// <summary>
        /// The completion callback for GetMessages.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetMessagesCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for SaveMessage.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSaveMessageDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSaveMessageDelegate;
        
        /// <summary>
        /// The completion callback for SaveMessage.
        /// </summary>
        private System.Threading.SendOrPostCallback onSaveMessageCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetMessageStatus.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetMessageStatusDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetMessageStatusDelegate;
        
        /// <summary>
        /// The completion callback for GetMessageStatus.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetMessageStatusCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetTables; GetColumns has its own triplet.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetTablesDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetTablesDelegate;
        
        /// <summary>
        /// The completion callback for GetTables.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetTablesCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetColumns.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetColumnsDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetColumnsDelegate;
        
        /// <summary>
        /// The completion callback for GetColumns.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetColumnsCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for InjectData.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginInjectDataDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndInjectDataDelegate;
        
        /// <summary>
        /// The completion callback for InjectData.
        /// </summary>
        private System.Threading.SendOrPostCallback onInjectDataCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for SaveProcessServices.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSaveProcessServicesDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSaveProcessServicesDelegate;
        
        /// <summary>
        /// The completion callback for SaveProcessServices.
        /// </summary>
        private System.Threading.SendOrPostCallback onSaveProcessServicesCompletedDelegate;
        
        /// <summary>
        /// RunOnDemandExport and CustomExport are distinct operations with separate triplets.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginRunOnDemandExportDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndRunOnDemandExportDelegate;
        
        /// <summary>
        /// The completion callback for RunOnDemandExport.
        /// </summary>
        private System.Threading.SendOrPostCallback onRunOnDemandExportCompletedDelegate;
        
        /// <summary>
        /// GetAuditInfo and SaveAuditInfo each have a triplet; AuditSearch has a third.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetAuditInfoDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetAuditInfoDelegate;
        
        /// <summary>
        /// The completion callback for GetAuditInfo.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetAuditInfoCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for SaveAuditInfo.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSaveAuditInfoDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSaveAuditInfoDelegate;
        
        /// <summary>
        /// The completion callback for SaveAuditInfo.
        /// </summary>
        private System.Threading.SendOrPostCallback onSaveAuditInfoCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetSchoolIDs.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetSchoolIDsDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetSchoolIDsDelegate;
        
        /// <summary>
        /// The completion callback for GetSchoolIDs.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetSchoolIDsCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for UpdateExistsForWebsite.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginUpdateExistsForWebsiteDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndUpdateExistsForWebsiteDelegate;
        
        /// <summary>
        /// The completion callback for UpdateExistsForWebsite.
        /// </summary>
        private System.Threading.SendOrPostCallback onUpdateExistsForWebsiteCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for MoveStudentsWhoChangedState.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginMoveStudentsWhoChangedStateDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndMoveStudentsWhoChangedStateDelegate;
        
        /// <summary>
        /// The completion callback for MoveStudentsWhoChangedState.
        /// </summary>
        private System.Threading.SendOrPostCallback onMoveStudentsWhoChangedStateCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetCountOfStudentsNotExportedDueTo.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetCountOfStudentsNotExportedDueToDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetCountOfStudentsNotExportedDueToDelegate;
        
        /// <summary>
        /// The completion callback for GetCountOfStudentsNotExportedDueTo.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetCountOfStudentsNotExportedDueToCompletedDelegate;
        
        /// <summary>
        /// GetApplicationIDsForCustomExport and CustomExport are separate operations; nothing in
        /// these fields links one call to the other.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetApplicationIDsForCustomExportDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetApplicationIDsForCustomExportDelegate;
        
        /// <summary>
        /// The completion callback for GetApplicationIDsForCustomExport.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetApplicationIDsForCustomExportCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for CustomExport.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginCustomExportDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndCustomExportDelegate;
        
        /// <summary>
        /// The completion callback for CustomExport.
        /// </summary>
        private System.Threading.SendOrPostCallback onCustomExportCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for AuthenticateUserForRollover.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginAuthenticateUserForRolloverDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndAuthenticateUserForRolloverDelegate;
        
        /// <summary>
        /// The completion callback for AuthenticateUserForRollover.
        /// </summary>
        private System.Threading.SendOrPostCallback onAuthenticateUserForRolloverCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetLanguageMappings.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetLanguageMappingsDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetLanguageMappingsDelegate;
        
        /// <summary>
        /// The completion callback for GetLanguageMappings.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetLanguageMappingsCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for SaveLanguageMappings.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSaveLanguageMappingsDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSaveLanguageMappingsDelegate;
        
        /// <summary>
        /// The completion callback for SaveLanguageMappings.
        /// </summary>
        private System.Threading.SendOrPostCallback onSaveLanguageMappingsCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetAllProcessQueues.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetAllProcessQueuesDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetAllProcessQueuesDelegate;
        
        /// <summary>
        /// The completion callback for GetAllProcessQueues.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetAllProcessQueuesCompletedDelegate;
        
        /// <summary>
        /// SaveEULA, GetLatestEULA, SaveEULARecord and EULARecordExistsByUsername are four separate
        /// operations, each with its own triplet.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSaveEULADelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSaveEULADelegate;
        
        /// <summary>
        /// The completion callback for SaveEULA.
        /// </summary>
        private System.Threading.SendOrPostCallback onSaveEULACompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetLatestEULA.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetLatestEULADelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetLatestEULADelegate;
        
        /// <summary>
        /// The completion callback for GetLatestEULA.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetLatestEULACompletedDelegate;
        
        /// <summary>
        /// The begin delegate for SaveEULARecord.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSaveEULARecordDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSaveEULARecordDelegate;
        
        /// <summary>
        /// The completion callback for SaveEULARecord.
        /// </summary>
        private System.Threading.SendOrPostCallback onSaveEULARecordCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for EULARecordExistsByUsername.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginEULARecordExistsByUsernameDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndEULARecordExistsByUsernameDelegate;
        
        /// <summary>
        /// The completion callback for EULARecordExistsByUsername.
        /// </summary>
        private System.Threading.SendOrPostCallback onEULARecordExistsByUsernameCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for UnlockUserAccountByID.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginUnlockUserAccountByIDDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndUnlockUserAccountByIDDelegate;
        
        /// <summary>
        /// The completion callback for UnlockUserAccountByID.
        /// </summary>
        private System.Threading.SendOrPostCallback onUnlockUserAccountByIDCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for ExposeReportsEnum.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginExposeReportsEnumDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndExposeReportsEnumDelegate;
        
        /// <summary>
        /// The completion callback for ExposeReportsEnum.
        /// </summary>
        private System.Threading.SendOrPostCallback onExposeReportsEnumCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetTitanCustomValues.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetTitanCustomValuesDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetTitanCustomValuesDelegate;
        
        /// <summary>
        /// The completion callback for GetTitanCustomValues.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetTitanCustomValuesCompletedDelegate;
        
        /// <summary>
        /// The odd capitalisation, GeteTrition, is part of the operation name and must match across
        /// all three fields of this triplet.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGeteTritionBenefitTypesDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGeteTritionBenefitTypesDelegate;
        
        /// <summary>
        /// The completion callback for GeteTritionBenefitTypes.
        /// </summary>
        private System.Threading.SendOrPostCallback onGeteTritionBenefitTypesCompletedDelegate;
        
        /// <summary>
        /// GetMealsPlusBenefitTypes, GeteTritionBenefitTypes and GetBenefitTypes are separate
        /// operations, each with its own triplet.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetMealsPlusBenefitTypesDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetMealsPlusBenefitTypesDelegate;
        
        /// <summary>
        /// The completion callback for GetMealsPlusBenefitTypes.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetMealsPlusBenefitTypesCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetBenefitTypes.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetBenefitTypesDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetBenefitTypesDelegate;
        
        /// <summary>
        /// The completion callback for GetBenefitTypes.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetBenefitTypesCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetApplicationImagesForYear, which is distinct from
        /// GetImagesForApplication.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetApplicationImagesForYearDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetApplicationImagesForYearDelegate;
        
        /// <summary>
        /// The completion callback for GetApplicationImagesForYear.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetApplicationImagesForYearCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for Ping.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginPingDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndPingDelegate;
        
        /// <summary>
        /// The completion callback for Ping.
        /// </summary>
        private System.Threading.SendOrPostCallback onPingCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for Test.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginTestDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndTestDelegate;
        
        /// <summary>
        /// The completion callback for Test.
        /// </summary>
        private System.Threading.SendOrPostCallback onTestCompletedDelegate;
        
        /// <summary>
        /// GetFieldTypes and GetGroupTypes have separate triplets.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetFieldTypesDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetFieldTypesDelegate;
        
        /// <summary>
        /// The completion callback for GetFieldTypes.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetFieldTypesCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetGroupTypes.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetGroupTypesDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetGroupTypesDelegate;
        
        /// <summary>
        /// The completion callback for GetGroupTypes.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetGroupTypesCompletedDelegate;
        
        /// <summary>
        /// First of the form triplets: GetFormByID, GetAllForms, GetAllActivePaperForms,
        /// GetAllPaperForms, DeleteForm and SaveForm.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetFormByIDDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetFormByIDDelegate;
        
        /// <summary>
        /// The completion callback for GetFormByID.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetFormByIDCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetAllForms.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetAllFormsDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetAllFormsDelegate;
        
        /// <summary>
        /// The completion callback for GetAllForms.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetAllFormsCompletedDelegate;
        
        /// <summary>
        /// GetAllActivePaperForms is not the same operation as GetAllPaperForms, and each has its
        /// own callback.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetAllActivePaperFormsDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetAllActivePaperFormsDelegate;
        
        /// <summary>
        /// The completion callback for GetAllActivePaperForms.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetAllActivePaperFormsCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetAllPaperForms.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetAllPaperFormsDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetAllPaperFormsDelegate;
        
        /// <summary>
        /// The completion callback for GetAllPaperForms.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetAllPaperFormsCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for DeleteForm.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginDeleteFormDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndDeleteFormDelegate;
        
        /// <summary>
        /// The completion callback for DeleteForm.
        /// </summary>
        private System.Threading.SendOrPostCallback onDeleteFormCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for SaveForm.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSaveFormDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSaveFormDelegate;
        
        /// <summary>
        /// The completion callback for SaveForm.
        /// </summary>
        private System.Threading.SendOrPostCallback onSaveFormCompletedDelegate;
        
        /// <summary>
        /// ShouldUpdateStudentLookup and SetRunUpdateFlag are separate calls; any order between
        /// them is up to the caller.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginShouldUpdateStudentLookupDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndShouldUpdateStudentLookupDelegate;
        
        /// <summary>
        /// The completion callback for ShouldUpdateStudentLookup.
        /// </summary>
        private System.Threading.SendOrPostCallback onShouldUpdateStudentLookupCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for SetRunUpdateFlag.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSetRunUpdateFlagDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSetRunUpdateFlagDelegate;
        
        /// <summary>
        /// The completion callback for SetRunUpdateFlag.
        /// </summary>
        private System.Threading.SendOrPostCallback onSetRunUpdateFlagCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for SyncErrors.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSyncErrorsDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSyncErrorsDelegate;
        
        /// <summary>
        /// The completion callback for SyncErrors.
        /// </summary>
        private System.Threading.SendOrPostCallback onSyncErrorsCompletedDelegate;
        
        /// <summary>
        /// SyncAppCounts and GetAppCount are separate operations with separate triplets.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSyncAppCountsDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSyncAppCountsDelegate;
        
        /// <summary>
        /// The completion callback for SyncAppCounts.
        /// </summary>
        private System.Threading.SendOrPostCallback onSyncAppCountsCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetAppCount.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetAppCountDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetAppCountDelegate;
        
        /// <summary>
        /// The completion callback for GetAppCount.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetAppCountCompletedDelegate;
        
        /// <summary>
        /// This triplet is for the operation named plainly Sync, not for any of the SyncX
        /// operations.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSyncDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSyncDelegate;
        
        /// <summary>
        /// The completion callback for Sync.
        /// </summary>
        private System.Threading.SendOrPostCallback onSyncCompletedDelegate;
        
        /// <summary>
        /// GetSyncBundleByDistrictID, GetSyncBundles and GetSyncLiteBundles are three separate
        /// triplets.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetSyncBundleByDistrictIDDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetSyncBundleByDistrictIDDelegate;
        
        /// <summary>
        /// The completion callback for GetSyncBundleByDistrictID.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetSyncBundleByDistrictIDCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetSyncBundles.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetSyncBundlesDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetSyncBundlesDelegate;
        
        /// <summary>
        /// The completion callback for GetSyncBundles.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetSyncBundlesCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetSyncLiteBundles.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetSyncLiteBundlesDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetSyncLiteBundlesDelegate;
        
        /// <summary>
        /// The completion callback for GetSyncLiteBundles.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetSyncLiteBundlesCompletedDelegate;
        
        /// <summary>
        /// GetErrorsForDistrict, DeleteDistrictErrors and GetAllErrors each keep their own fields.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetErrorsForDistrictDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetErrorsForDistrictDelegate;
        
        /// <summary>
        /// The completion callback for GetErrorsForDistrict.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetErrorsForDistrictCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for DeleteDistrictErrors.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginDeleteDistrictErrorsDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndDeleteDistrictErrorsDelegate;
        
        /// <summary>
        /// The completion callback for DeleteDistrictErrors.
        /// </summary>
        private System.Threading.SendOrPostCallback onDeleteDistrictErrorsCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetAllYears; GetCurrentYear has its own triplet.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetAllYearsDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetAllYearsDelegate;
        
        /// <summary>
        /// The completion callback for GetAllYears.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetAllYearsCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetCurrentYear.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetCurrentYearDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetCurrentYearDelegate;
        
        /// <summary>
        /// The completion callback for GetCurrentYear.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetCurrentYearCompletedDelegate;
        
        /// <summary>
        /// GetAllLanguages and GetAllOnlineLanguages report through different callbacks.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetAllLanguagesDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetAllLanguagesDelegate;
        
        /// <summary>
        /// The completion callback for GetAllLanguages.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetAllLanguagesCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetAllOnlineLanguages.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetAllOnlineLanguagesDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetAllOnlineLanguagesDelegate;
        
        /// <summary>
        /// The completion callback for GetAllOnlineLanguages.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetAllOnlineLanguagesCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetGradeList.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetGradeListDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetGradeListDelegate;
        
        /// <summary>
        /// The completion callback for GetGradeList.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetGradeListCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetSchoolList.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetSchoolListDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetSchoolListDelegate;
        
        /// <summary>
        /// The completion callback for GetSchoolList.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetSchoolListCompletedDelegate;
        
        /// <summary>
        /// Any image data for UploadImage is passed inside the inputs array that InvokeAsync
        /// forwards to this begin delegate.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginUploadImageDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndUploadImageDelegate;
        
        /// <summary>
        /// The completion callback for UploadImage.
        /// </summary>
        private System.Threading.SendOrPostCallback onUploadImageCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetAllErrors.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetAllErrorsDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetAllErrorsDelegate;
        
        /// <summary>
        /// The completion callback for GetAllErrors.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetAllErrorsCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for ServeFormImage.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginServeFormImageDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndServeFormImageDelegate;
        
        /// <summary>
        /// The completion callback for ServeFormImage.
        /// </summary>
        private System.Threading.SendOrPostCallback onServeFormImageCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetBarcodeText.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetBarcodeTextDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetBarcodeTextDelegate;
        
        /// <summary>
        /// The completion callback for GetBarcodeText.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetBarcodeTextCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for LogError. An error raised while LogError itself runs still
        /// reaches its callback through the completion arguments' Error.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginLogErrorDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndLogErrorDelegate;
        
        /// <summary>
        /// The completion callback for LogError.
        /// </summary>
        private System.Threading.SendOrPostCallback onLogErrorCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for SyncLicense.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSyncLicenseDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSyncLicenseDelegate;
        
        /// <summary>
        /// The completion callback for SyncLicense.
        /// </summary>
        private System.Threading.SendOrPostCallback onSyncLicenseCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for SyncDistrict.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSyncDistrictDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSyncDistrictDelegate;
        
        /// <summary>
        /// The completion callback for SyncDistrict.
        /// </summary>
        private System.Threading.SendOrPostCallback onSyncDistrictCompletedDelegate;
        
        /// <summary>
        /// GetAllDistricts and GetAllDistrictsLite are separate triplets.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetAllDistrictsDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetAllDistrictsDelegate;
        
        /// <summary>
        /// The completion callback for GetAllDistricts.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetAllDistrictsCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetAllDistrictsLite.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetAllDistrictsLiteDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetAllDistrictsLiteDelegate;
        
        /// <summary>
        /// The completion callback for GetAllDistrictsLite.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetAllDistrictsLiteCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for UpdateConnectionStringForDistrict.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginUpdateConnectionStringForDistrictDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndUpdateConnectionStringForDistrictDelegate;
        
        /// <summary>
        /// The completion callback for UpdateConnectionStringForDistrict.
        /// </summary>
        private System.Threading.SendOrPostCallback onUpdateConnectionStringForDistrictCompletedDelegate;
        
        /// <summary>
        /// SaveDistrict and CreateDistrict are distinct operations with separate triplets.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSaveDistrictDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSaveDistrictDelegate;
        
        /// <summary>
        /// The completion callback for SaveDistrict.
        /// </summary>
        private System.Threading.SendOrPostCallback onSaveDistrictCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for CreateDistrict.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginCreateDistrictDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndCreateDistrictDelegate;
        
        /// <summary>
        /// The completion callback for CreateDistrict.
        /// </summary>
        private System.Threading.SendOrPostCallback onCreateDistrictCompletedDelegate;
        
        /// <summary>
        /// CreateBatch, AppendImages and DeleteBatch are independent calls here; any order among
        /// them is set by the caller.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginCreateBatchDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndCreateBatchDelegate;
        
        /// <summary>
        /// The completion callback for CreateBatch.
        /// </summary>
        private System.Threading.SendOrPostCallback onCreateBatchCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for AppendImages.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginAppendImagesDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndAppendImagesDelegate;
        
        /// <summary>
        /// The completion callback for AppendImages.
        /// </summary>
        private System.Threading.SendOrPostCallback onAppendImagesCompletedDelegate;
        
        /// <summary>
        /// DeleteApplication and DeleteApplications differ only by a trailing s but are separate
        /// operations with separate triplets.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginDeleteApplicationDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndDeleteApplicationDelegate;
        
        /// <summary>
        /// The completion callback for DeleteApplication.
        /// </summary>
        private System.Threading.SendOrPostCallback onDeleteApplicationCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for DeleteApplications.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginDeleteApplicationsDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndDeleteApplicationsDelegate;
        
        /// <summary>
        /// The completion callback for DeleteApplications.
        /// </summary>
        private System.Threading.SendOrPostCallback onDeleteApplicationsCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for DeleteBatch.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginDeleteBatchDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndDeleteBatchDelegate;
        
        /// <summary>
        /// The completion callback for DeleteBatch.
        /// </summary>
        private System.Threading.SendOrPostCallback onDeleteBatchCompletedDelegate;
        
        /// <summary>
        /// Search, AuditSearch and EligibilitySearch each have their own triplet.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSearchDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSearchDelegate;
        
        /// <summary>
        /// The completion callback for Search.
        /// </summary>
        private System.Threading.SendOrPostCallback onSearchCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for AuditSearch.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginAuditSearchDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndAuditSearchDelegate;
        
        /// <summary>
        /// The completion callback for AuditSearch.
        /// </summary>
        private System.Threading.SendOrPostCallback onAuditSearchCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for EligibilitySearch.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginEligibilitySearchDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndEligibilitySearchDelegate;
        
        /// <summary>
        /// The completion callback for EligibilitySearch.
        /// </summary>
        private System.Threading.SendOrPostCallback onEligibilitySearchCompletedDelegate;
        
        /// <summary>
        /// GetPreviousApplications and GetPreviousApplicationStatus are separate triplets.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetPreviousApplicationsDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetPreviousApplicationsDelegate;
        
        /// <summary>
        /// The completion callback for GetPreviousApplications.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetPreviousApplicationsCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetPreviousApplicationStatus.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetPreviousApplicationStatusDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetPreviousApplicationStatusDelegate;
        
        /// <summary>
        /// The completion callback for GetPreviousApplicationStatus.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetPreviousApplicationStatusCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetIndividualHistories.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetIndividualHistoriesDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetIndividualHistoriesDelegate;
        
        /// <summary>
        /// The completion callback for GetIndividualHistories.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetIndividualHistoriesCompletedDelegate;
        
        /// <summary>
        /// GetNextApplicationForValidation and GetNextApplicationForAutoProcess are separate
        /// operations.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetNextApplicationForValidationDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetNextApplicationForValidationDelegate;
        
        /// <summary>
        /// The completion callback for GetNextApplicationForValidation.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetNextApplicationForValidationCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetDistrictID.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetDistrictIDDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetDistrictIDDelegate;
        
        /// <summary>
        /// The completion callback for GetDistrictID.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetDistrictIDCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetNextDistrictUsernameToProcess.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetNextDistrictUsernameToProcessDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetNextDistrictUsernameToProcessDelegate;
        
        /// <summary>
        /// The completion callback for GetNextDistrictUsernameToProcess.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetNextDistrictUsernameToProcessCompletedDelegate;
        
        /// <summary>
        /// The job triplets SubmitJob, GetNextJob, GetJobsByType, CompleteJob and GetPayload are
        /// independent here; any sequence among them is up to the caller.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSubmitJobDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSubmitJobDelegate;
        
        /// <summary>
        /// The completion callback for SubmitJob.
        /// </summary>
        private System.Threading.SendOrPostCallback onSubmitJobCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetNextJob.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetNextJobDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetNextJobDelegate;
        
        /// <summary>
        /// The completion callback for GetNextJob.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetNextJobCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetJobsByType.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetJobsByTypeDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetJobsByTypeDelegate;
        
        /// <summary>
        /// The completion callback for GetJobsByType.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetJobsByTypeCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for CompleteJob.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginCompleteJobDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndCompleteJobDelegate;
        
        /// <summary>
        /// The completion callback for CompleteJob.
        /// </summary>
        private System.Threading.SendOrPostCallback onCompleteJobCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetPayload.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetPayloadDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetPayloadDelegate;
        
        /// <summary>
        /// The completion callback for GetPayload.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetPayloadCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for DeleteTempFile.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginDeleteTempFileDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndDeleteTempFileDelegate;
        
        /// <summary>
        /// The completion callback for DeleteTempFile.
        /// </summary>
        private System.Threading.SendOrPostCallback onDeleteTempFileCompletedDelegate;
        
        /// <summary>
        /// For the operation EndProcessingForDistrict, the naming scheme yields
        /// onBeginEndProcessingForDistrictDelegate, onEndEndProcessingForDistrictDelegate and
        /// onEndProcessingForDistrictCompletedDelegate.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginEndProcessingForDistrictDelegate;
        
        /// <summary>
        /// The doubled End is the end-step prefix followed by the operation name; this is the field
        /// that returns the outputs.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndEndProcessingForDistrictDelegate;
        
        /// <summary>
        /// Despite starting with onEnd, this is the SendOrPostCallback completion field for
        /// EndProcessingForDistrict, not an EndOperationDelegate.
        /// </summary>
        private System.Threading.SendOrPostCallback onEndProcessingForDistrictCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetManageStudentsRouting.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetManageStudentsRoutingDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetManageStudentsRoutingDelegate;
        
        /// <summary>
        /// The completion callback for GetManageStudentsRouting.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetManageStudentsRoutingCompletedDelegate;
        
        /// <summary>
        /// Route, RouteStudentManagement and RouteStudentsByStudentIDs are three separate triplets.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginRouteStudentManagementDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndRouteStudentManagementDelegate;
        
        /// <summary>
        /// The completion callback for RouteStudentManagement.
        /// </summary>
        private System.Threading.SendOrPostCallback onRouteStudentManagementCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for RouteStudentsByStudentIDs.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginRouteStudentsByStudentIDsDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndRouteStudentsByStudentIDsDelegate;
        
        /// <summary>
        /// The completion callback for RouteStudentsByStudentIDs.
        /// </summary>
        private System.Threading.SendOrPostCallback onRouteStudentsByStudentIDsCompletedDelegate;
        
        /// <summary>
        /// This triplet is for the operation named plainly Route.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginRouteDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndRouteDelegate;
        
        /// <summary>
        /// The completion callback for Route.
        /// </summary>
        private System.Threading.SendOrPostCallback onRouteCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetNextApplicationForAutoProcess.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetNextApplicationForAutoProcessDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetNextApplicationForAutoProcessDelegate;
        
        /// <summary>
        /// The completion callback for GetNextApplicationForAutoProcess.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetNextApplicationForAutoProcessCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetCountOfAppsWaitingForValidation.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetCountOfAppsWaitingForValidationDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetCountOfAppsWaitingForValidationDelegate;
        
        /// <summary>
        /// The completion callback for GetCountOfAppsWaitingForValidation.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetCountOfAppsWaitingForValidationCompletedDelegate;
        
        /// <summary>
        /// SaveIntegration, GetAllNonWebServiceIntegrations and GetAllIntegrations each have their
        /// own triplet.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSaveIntegrationDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSaveIntegrationDelegate;
        
        /// <summary>
        /// The completion callback for SaveIntegration.
        /// </summary>
        private System.Threading.SendOrPostCallback onSaveIntegrationCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetAllNonWebServiceIntegrations.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetAllNonWebServiceIntegrationsDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetAllNonWebServiceIntegrationsDelegate;
        
        /// <summary>
        /// The completion callback for GetAllNonWebServiceIntegrations.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetAllNonWebServiceIntegrationsCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetAllIntegrations.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetAllIntegrationsDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetAllIntegrationsDelegate;
        
        /// <summary>
        /// The completion callback for GetAllIntegrations.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetAllIntegrationsCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for SaveNote.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSaveNoteDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSaveNoteDelegate;
        
        /// <summary>
        /// The completion callback for SaveNote.
        /// </summary>
        private System.Threading.SendOrPostCallback onSaveNoteCompletedDelegate;
        
        /// <summary>
        /// UndeleteApplication has its own triplet, separate from DeleteApplication and
        /// DeleteApplications.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginUndeleteApplicationDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndUndeleteApplicationDelegate;
        
        /// <summary>
        /// The completion callback for UndeleteApplication.
        /// </summary>
        private System.Threading.SendOrPostCallback onUndeleteApplicationCompletedDelegate;
        
        /// <summary>
        /// SaveApplication, SaveApplicationModified and SaveOnlineApplication are three separate
        /// operations, each with its own three fields.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSaveApplicationDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSaveApplicationDelegate;
        
        /// <summary>
        /// The completion callback for SaveApplication.
        /// </summary>
        private System.Threading.SendOrPostCallback onSaveApplicationCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for SaveApplicationModified.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSaveApplicationModifiedDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSaveApplicationModifiedDelegate;
        
        /// <summary>
        /// The completion callback for SaveApplicationModified.
        /// </summary>
        private System.Threading.SendOrPostCallback onSaveApplicationModifiedCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for SaveOnlineApplication.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginSaveOnlineApplicationDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndSaveOnlineApplicationDelegate;
        
        /// <summary>
        /// The completion callback for SaveOnlineApplication.
        /// </summary>
        private System.Threading.SendOrPostCallback onSaveOnlineApplicationCompletedDelegate;
        
        /// <summary>
        /// GetMissingIDs and UpdateMissingID are separate calls with separate triplets.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetMissingIDsDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetMissingIDsDelegate;
        
        /// <summary>
        /// The completion callback for GetMissingIDs.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetMissingIDsCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for UpdateMissingID.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginUpdateMissingIDDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndUpdateMissingIDDelegate;
        
        /// <summary>
        /// The completion callback for UpdateMissingID.
        /// </summary>
        private System.Threading.SendOrPostCallback onUpdateMissingIDCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetCroppedImage.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetCroppedImageDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetCroppedImageDelegate;
        
        /// <summary>
        /// The completion callback for GetCroppedImage.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetCroppedImageCompletedDelegate;
        
        /// <summary>
        /// The begin delegate for GetIncomeThresholds.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetIncomeThresholdsDelegate;
        
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetIncomeThresholdsDelegate;
        
        /// <summary>
        /// The completion callback for GetIncomeThresholds.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetIncomeThresholdsCompletedDelegate;
        
        /// <summary>
        /// Last triplet in the set, for GetStudentsInState; like every other, all three fields
        /// start null and belong to this client instance only.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.BeginOperationDelegate onBeginGetStudentsInStateDelegate;
        
        /// <summary>
        /// Returns the GetStudentsInState outputs as an object[]; any exception thrown here goes to
        /// the completion arguments' Error.
        /// </summary>
        private System.ServiceModel.ClientBase<MealApplicationService>.EndOperationDelegate onEndGetStudentsInStateDelegate;
        
        /// <summary>
        /// Runs on the synchronization context captured when GetStudentsInState was started, or on
        /// the thread pool when none was present.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetStudentsInStateCompletedDelegate;
    }
}
