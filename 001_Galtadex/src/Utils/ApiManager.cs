/*
 * Gathers the app's server calls as static async methods. Each builds a relative route and, where
 * needed, an anonymous request object with snake_case property names. It then awaits
 * HttpUtils.GetRequest or HttpUtils.PostData with the expected response type. Each returns that
 * result unchanged, except GetDrugs, which stamps the search term on it. The sign-up and login
 * calls first save a null token. Several others read shared state from App (CurrentUser,
 * UserDrugToSave) or from DependencyService, so that state must be in place before they are
 * called.
 */
using Newtonsoft.Json;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;
using Galtadex.Models.WS;
using Xamarin.Forms;
using Galtadex.Interfaces;
using Valtalin.Utils;
using Galtadex.Models;

namespace Galtadex.Utils
{
    class ApiManager
    {
        /// <summary>
        /// Posts to users/register-{type}; with the default type the route is
        /// users/register-patient. Date of birth, gender and postal code are passed through as the
        /// strings given, with no checks here.
        /// </summary>
        public static async Task<SignupResponse> Signup(string firstname, string lastname, string email, string plainPassword,
            string dateOfBirth, string gender, string postalCode, string phone, string type = "patient")
        {
            // Saves a null token before building the request, so any token stored earlier has been
            // overwritten by the time registration is posted.
            AppDataUtils.SaveToken(null);
            var reqObj = new
            {
                firstname = firstname,
                lastname = lastname,
                email = email,
                plain_password = plainPassword,
                date_of_birth = dateOfBirth,
                gender = gender,
                postal_code = postalCode,
                phone = phone
            };
            return await HttpUtils.PostData<SignupResponse>("users/register-" + type, reqObj);
        }

        public static async Task<LoginResponse> Login(string username, string password)
        {
            // Same null-token step as Signup, done before the credentials are posted.
            AppDataUtils.SaveToken(null);
            var reqObj = new
            {
                email = username,
                password = password
            };
            return await HttpUtils.PostData<LoginResponse>("users/login", reqObj);
        }

        /// <summary>
        /// Sends the same body as Login; only the route, users/login-medic, differs.
        /// </summary>
        public static async Task<LoginResponse> LoginMedic(string username, string password)
        {
            AppDataUtils.SaveToken(null);
            var reqObj = new
            {
                email = username,
                password = password
            };
            return await HttpUtils.PostData<LoginResponse>("users/login-medic", reqObj);
        }

        public static async Task<GetProfileResponse> GetProfile()
        {
            return await HttpUtils.GetRequest<GetProfileResponse>("users/profile");
        }

        /// <summary>
        /// Calls the same users/profile route as GetProfile but deserializes into
        /// GetProfileMedicResponse, so the caller picks whichever response shape it expects.
        /// </summary>
        public static async Task<GetProfileMedicResponse> GetProfileMedicCaregiver()
        {
            return await HttpUtils.GetRequest<GetProfileMedicResponse>("users/profile");
        }

        /// <summary>
        /// requestObj is posted as-is; the caller decides which fields go into the update.
        /// </summary>
        public static async Task<GetProfileResponse> UpdateUserData(object requestObj)
        {
            return await HttpUtils.PostData<GetProfileResponse>("users/update", requestObj);
        }

        public static async Task<GetProfileResponse> UpdateGamificationData(object requestObj)
        {
            return await HttpUtils.PostData<GetProfileResponse>("users/update-gamification-data", requestObj);
        }

        /// <summary>
        /// Uses the same users/update route as UpdateUserData, sending only the notification code.
        /// The code is read at call time from the INotificationToken implementation, so
        /// DependencyService must have one registered.
        /// </summary>
        public static async Task<GetProfileResponse> UpdateNotificationID()
        {
            var reqObj = new
            {
                notification_code = DependencyService.Get<INotificationToken>().GetNotificationCode(),
            };
            return await HttpUtils.PostData<GetProfileResponse>("users/update", reqObj);
        }

        public static async Task<EmptyResponse> ConfirmRegistration(string registrationToken)
        {
            var reqObj = new
            {
                registration_token = registrationToken
            };
            // Needs App.CurrentUser to be set, since its Id forms the route, e.g. Id 42 gives
            // users/42/confirm-registration.
            return await HttpUtils.PostData<EmptyResponse>("users/" + App.CurrentUser.Id + "/confirm-registration", reqObj);
        }

        public static async Task<EmptyResponse> ResendConfirmRegistrationEmail()
        {
            return await HttpUtils.PostData<EmptyResponse>("users/" + App.CurrentUser.Id + "/resend-confirm-registration-email");
        }

        public static async Task<EmptyResponse> RecoverPassword(string email)
        {
            // The email is placed into the path exactly as given, e.g.
            // users/{email}/recover-password.
            return await HttpUtils.PostData<EmptyResponse>("users/" + email + "/recover-password");
        }

        public static async Task<EmptyResponse> ChangePassword(string email, string changePasswordToken, string password)
        {
            var reqObj = new
            {
                change_password_token = changePasswordToken,
                password = password
            };
            // The token and new password go in the body, while the email again forms part of the
            // path.
            return await HttpUtils.PostData<EmptyResponse>("users/" + email + "/change-password", reqObj);
        }

        public static async Task<CalendarEventResponse> GetCalendarEvents(string eventsType)
        {
            // eventsType becomes the last path segment of the list route.
            return await HttpUtils.GetRequest<CalendarEventResponse>("users/calendar-events/list/" + eventsType);
        }

        public static async Task<AddCalendarEventResponse> AddCalendarEvent(string title, string date, string type, string content, List<string> taggedUsersData)
        {
            var reqObj = new
            {
                title = title,
                date = date,
                type = type,
                content = content,
                tagged_users_data = taggedUsersData,
            };
            return await HttpUtils.PostData<AddCalendarEventResponse>("users/calendar-events/add", reqObj);
        }

        /// <summary>
        /// Sends the same body as AddCalendarEvent; the event id selects the route, e.g. 7 gives
        /// users/calendar-events/7/edit.
        /// </summary>
        public static async Task<AddCalendarEventResponse> EditCalendarEvent(string title, string date, string type, string content, int calendarEventId, List<string> taggedUsersData)
        {
            var reqObj = new
            {
                title = title,
                date = date,
                type = type,
                content = content,
                tagged_users_data = taggedUsersData,
            };
            return await HttpUtils.PostData<AddCalendarEventResponse>("users/calendar-events/" + calendarEventId + "/edit", reqObj);
        }

        public static async Task<EmptyResponse> DeleteCalendarEvent(int calendarEventId)
        {
            // Posted with no body argument.
            return await HttpUtils.PostData<EmptyResponse>("users/calendar-events/" + calendarEventId + "/delete");
        }

        public static async Task<EmptyResponse> CompleteCalendarEvent(int calendarEventId)
        {
            // Completion is requested with a GET, whereas deletion above is a POST.
            return await HttpUtils.GetRequest<EmptyResponse>("users/calendar-events/" + calendarEventId + "/complete");
        }

        public static async Task<PatientRequest> GetCaregiverPendingPatients()
        {
            return await HttpUtils.GetRequest<PatientRequest>("caregivers/pending-patients");
        }

        public static async Task<EmptyResponse> CaregiverAcceptPatient(int patientId)
        {
            return await HttpUtils.PostData<EmptyResponse>("caregivers/pending-patients/" + patientId + "/accept");
        }

        public static async Task<EmptyResponse> CaregiverRefusePatient(int patientId)
        {
            // Refusing posts to the pending patient's remove route; accepting above uses accept.
            return await HttpUtils.PostData<EmptyResponse>("caregivers/pending-patients/" + patientId + "/remove");
        }

        public static async Task<GetProfileResponse> GetPatientProfileFromCareGiver(string patientId)
        {
            return await HttpUtils.GetRequest<GetProfileResponse>("caregivers/patients/" + patientId + "/profile");
        }

        public static async Task<GetDrugsResponse> GetDrugs(string filter)
        {
            // filter is appended after term= as given, so an empty filter requests
            // drugs/list?term=.
            var result = await HttpUtils.GetRequest<GetDrugsResponse>("drugs/list?term=" + filter);
            // Copies the search term onto the response so the results carry the term that produced
            // them.
            result.filterStr = filter;
            return result;
        }

        public static async Task<GoalsListResponse> GetGoalsList(int patientId, string type)
        {
            // e.g. patient 3 with type daily gives goals/patients/3/daily.
            return await HttpUtils.GetRequest<GoalsListResponse>("goals/patients/" + patientId + "/" + type);
        }

        public static async Task<AddGoalResponse> AddGoals(string title, string type, string description)
        {
            var reqObj = new
            {
                title = title,
                type = type,
                description = description
            };
            return await HttpUtils.PostData<AddGoalResponse>("goals/add", reqObj);
        }

        public static async Task<EmptyResponse> SetGoalCompleted(int goalId)
        {
            // Marks a goal complete through a GET, like CompleteCalendarEvent.
            return await HttpUtils.GetRequest<EmptyResponse>("goals/" + goalId + "/complete");
        }

        public static async Task<PatientRequest> GetMedicPendingPatients()
        {
            // Medic counterparts of the caregiver pending-patient calls, using the same route
            // shapes under medics/.
            return await HttpUtils.GetRequest<PatientRequest>("medics/pending-patients");
        }

        public static async Task<EmptyResponse> MedicAcceptPatient(int patientId)
        {
            return await HttpUtils.PostData<EmptyResponse>("medics/pending-patients/" + patientId + "/accept");
        }

        public static async Task<EmptyResponse> MedicRefusePatient(int patientId)
        {
            return await HttpUtils.PostData<EmptyResponse>("medics/pending-patients/" + patientId + "/remove");
        }
        public static async Task<GetProfileResponse> GetPatientProfileFromMedic(string patientId)
        {
            return await HttpUtils.GetRequest<GetProfileResponse>("medics/patients/" + patientId + "/profile");
        }

        public static async Task<MoodResponse> UpdateMood(int rating, string note, string date, System.IO.Stream imageFile)
        {
            var postUrl = "moods/update/" + date;
            var reqObj = new
            {
                rating = rating,
                note = note
            };
            if (imageFile != null)
            {
                // With an image, the stream is sent under the key imageFile as a RequestType.FILE
                // request. The null and false arguments are passed positionally to
                // HttpUtils.PostData.
                return await HttpUtils.PostData<MoodResponse>(postUrl, reqObj, new Dictionary<string, System.IO.Stream> { { "imageFile", imageFile } }, null, false, RequestType.FILE);
            }
            else
            {
                // Without an image, only rating and note are posted to the same
                // moods/update/{date} route.
                return await HttpUtils.PostData<MoodResponse>(postUrl, reqObj);
            }
        }

        public static async Task<MoodListResponse> GetMoods(string patientId, string date)
        {
            return await HttpUtils.GetRequest<MoodListResponse>("moods/patients/" + patientId + "/list/" + date);
        }

        public static async Task<MoodListResponse> GetMoodsWithEndDate(string patientId, string date, string endDate)
        {
            // Same route as GetMoods with endDate appended as one more segment, asking for a range
            // instead of one date.
            return await HttpUtils.GetRequest<MoodListResponse>("moods/patients/" + patientId + "/list/" + date + "/" + endDate);
        }

        public static async Task<NewsResponse> GetNews(string newsType, string tag)
        {
            NewsResponse newsResponse;
            // Only an exact empty string selects the untagged route; e.g. newsType all with tag
            // heart requests news/list/all?tag=heart.
            if (tag != "")
            {
                newsResponse = await HttpUtils.GetRequest<NewsResponse>("news/list/" + newsType + "?tag=" + tag);
            }
            else
            {
                newsResponse = await HttpUtils.GetRequest<NewsResponse>("news/list/" + newsType);
            }
            return newsResponse;
        }

        public static async Task<EmptyResponse> AddPathologies(string name)
        {
            var reqObj = new
            {
                name = name,
            };
            return await HttpUtils.PostData<EmptyResponse>("patients/pathologies/add", reqObj);
        }

        public static async Task<AddPathologiesResponse> AddPathologiesMultiple(object requestObj, int? patientId = null)
        {
            // Without a patient id the caller's own route is used; with id 12 the route becomes
            // patients/pathologies/12/add-multiple.
            string url = patientId == null ? "patients/pathologies/add-multiple" : $"patients/pathologies/{patientId}/add-multiple";

            return await HttpUtils.PostData<AddPathologiesResponse>(url, requestObj);
        }

        public static async Task<EmptyResponse> AddDrugsPathologies(PathologyDrug pathologyDrug, int pathologyId)
        {
            // Posts the PathologyDrug object itself as the body, under the pathology's id.
            return await HttpUtils.PostData<EmptyResponse>("patients/pathologies/" + pathologyId + "/drugs/add", pathologyDrug);
        }

        public static async Task<GetPathologyResponse> GetPathology(int pathologyId)
        {
            return await HttpUtils.GetRequest<GetPathologyResponse>("patients/pathologies/" + pathologyId);
        }

        public static async Task<GetPathologiesResponse> GetPathologies()
        {
            // Reads from the names route, not a full pathology list.
            return await HttpUtils.GetRequest<GetPathologiesResponse>("patients/pathologies/names");
        }

        public static async Task<EmptyResponse> UpdateLastAccess()
        {
            // Posted with no body argument.
            return await HttpUtils.PostData<EmptyResponse>("patients/update-last-access");
        }

        public static async Task<EmptyResponse> UpdateSteps(string currentSteps, string totalStepsToday)
        {
            // Both step counts are sent as strings, as passed in.
            var reqObj = new
            {
                current_steps = currentSteps,
                total_steps_today = totalStepsToday
            };

            return await HttpUtils.PostData<EmptyResponse>("patients/update-steps", reqObj);
        }

        public static async Task<EmptyResponse> RemovePatientFromMedic(int id)
        {
            // Several routes from here on begin with /api/ while others do not, so the final
            // address depends on how HttpUtils joins each one to its base.
            return await HttpUtils.PostData<EmptyResponse>("/api/medics/patients/" + id + "/remove");
        }

        public static async Task<EmptyResponse> RemovePatientFromCaregiver(int id)
        {
            return await HttpUtils.PostData<EmptyResponse>("/api/caregivers/patients/" + id + "/remove");
        }

        public static async Task<EmptyResponse> RequestCaregiver(string firstname, string lastname, string email)
        {
            var reqObj = new
            {
                firstname = firstname,
                lastname = lastname,
                email = email
            };
            return await HttpUtils.PostData<EmptyResponse>("/api/patients/request-caregiver", reqObj);
        }

        public static async Task<EmptyResponse> RequestCaregiverOrMedic(string firstname, string lastname, string email, string caregiverOrMedicLabel, string caregiverOrMedicPhone)
        {
            // Extends RequestCaregiver's body with a label and a phone number, posted to its own
            // route.
            var reqObj = new
            {
                firstname = firstname,
                lastname = lastname,
                email = email,
                caregiver_or_medic_label = caregiverOrMedicLabel,
                caregiver_or_medic_phone = caregiverOrMedicPhone
            };
            return await HttpUtils.PostData<EmptyResponse>("/api/patients/request-caregiver-or-medic", reqObj);
        }

        public static async Task<EmptyResponse> RemoveCaregiver(int id)
        {
            return await HttpUtils.PostData<EmptyResponse>("/api/patients/patient-caregivers/" + id + "/remove");
        }

        public static async Task<EmptyResponse> SuspendCaregiver(int id)
        {
            // Suspend and resume (below) post to sibling routes for the same caregiver link id,
            // with no body argument.
            return await HttpUtils.PostData<EmptyResponse>("/api/patients/patient-caregivers/" + id + "/suspend");
        }

        public static async Task<EmptyResponse> ResumeCaregiver(int id)
        {
            return await HttpUtils.PostData<EmptyResponse>("/api/patients/patient-caregivers/" + id + "/resume");
        }

        public static async Task<EmptyResponse> RequestMedic(string firstname, string lastname, string email)
        {
            var reqObj = new
            {
                firstname = firstname,
                lastname = lastname,
                email = email
            };
            return await HttpUtils.PostData<EmptyResponse>("/api/patients/request-medic", reqObj);
        }

        public static async Task<EmptyResponse> RemoveMedic(int id)
        {
            return await HttpUtils.PostData<EmptyResponse>("/api/patients/patient-medics/" + id + "/remove");
        }

        public static async Task<EmptyResponse> SuspendMedic(int id)
        {
            // Same suspend/resume pattern as for caregivers, under patient-medics.
            return await HttpUtils.PostData<EmptyResponse>("/api/patients/patient-medics/" + id + "/suspend");
        }

        public static async Task<EmptyResponse> ResumeMedic(int id)
        {
            return await HttpUtils.PostData<EmptyResponse>("/api/patients/patient-medics/" + id + "/resume");
        }

        public static async Task<EmptyResponse> SendHelpRequest()
        {
            // Sends an empty object as the body instead of calling PostData without one.
            var reqObj = new { };
            return await HttpUtils.PostData<EmptyResponse>("/api/patients/help-request", reqObj);
        }

        public static async Task<EmptyResponse> AddUserDrug()
        {
            // Posts the shared App.UserDrugToSave, so that object must be filled before calling;
            // UpdateUserDrug sends the same object.
            return await HttpUtils.PostData<EmptyResponse>("/api/patients/drugs/add", App.UserDrugToSave);
        }

        public static async Task<EmptyResponse> UpdateUserDrug(string idDrug)
        {
            // Takes the drug id as a string here, while the delete and suspend calls take an int.
            return await HttpUtils.PostData<EmptyResponse>("/api/patients/drugs/" + idDrug + "/update", App.UserDrugToSave);
        }

        public static async Task<EmptyResponse> DeleteUserDrug(int idDrug)
        {
            var reqObj = new { };
            return await HttpUtils.PostData<EmptyResponse>("/api/patients/drugs/" + idDrug + "/delete", reqObj);
        }

        public static async Task<EmptyResponse> SuspendUserDrug(int idDrug)
        {
            var reqObj = new { };
            // Posts to the toggle-suspended route for this drug, again with an empty body object.
            return await HttpUtils.PostData<EmptyResponse>("/api/patients/drugs/" + idDrug + "/toggle-suspended", reqObj);
        }

        public static async Task<QuestionsResponse> GetQuestions()
        {
            return await HttpUtils.GetRequest<QuestionsResponse>("surveys/questions/list");
        }

        public static async Task<SurveyAnswersResponse> SendSurveyAnswers(object requestObj)
        {
            // requestObj is posted as-is, with the survey answers in whatever shape the caller
            // built.
            return await HttpUtils.PostData<SurveyAnswersResponse>("/api/surveys/add", requestObj);
        }

        public static async Task<SurveysListResponse> GetSurveysList(int patientId)
        {
            return await HttpUtils.GetRequest<SurveysListResponse>("surveys/patients/" + patientId + "/list");
        }

        /// <summary>
        /// date, hour and taken are all sent as strings; this route has no /api/ prefix.
        /// </summary>
        public static async Task<EmptyResponse> UpdateTherapeuticAdherence(int idDrug, string date, string hour, string taken)
        {
            var reqObj = new
            {
                date = date,
                hour = hour,
                taken = taken
            };
            return await HttpUtils.PostData<EmptyResponse>("patient-drugs/" + idDrug + "/update-therapeutic-adherence", reqObj);
        }

        public static async Task<TherapeuticAdherenceResponse> GetDrugTherapeuticAdherence(int patientDrugId, string date)
        {
            // Adherence for one patient drug on a date, keyed by the patient drug id.
            return await HttpUtils.GetRequest<TherapeuticAdherenceResponse>("patient-drugs/" + patientDrugId + "/therapeutic-adherences/" + date);
        }

        public static async Task<TherapeuticAdherenceResponse> GetAllTherapeuticAdherence(int patientId, string date)
        {
            // Adherence across all of a patient's drugs on one date; the method below adds an end
            // date for a range.
            return await HttpUtils.GetRequest<TherapeuticAdherenceResponse>("patient-drugs/patients/" + patientId + "/therapeutic-adherences/" + date);
        }

        public static async Task<TherapeuticAdherenceResponse> GetAllTherapeuticAdherenceWithEndDate(int patientId, string date, string endDate)
        {
            return await HttpUtils.GetRequest<TherapeuticAdherenceResponse>("patient-drugs/patients/" + patientId + "/therapeutic-adherences/" + date + "/" + endDate);
        }

        public static async Task<EmptyResponse> CheckPassword(string password)
        {
            var reqObj = new
            {
                password = password
            };
            // Posts the password for checking; the outcome is whatever EmptyResponse HttpUtils
            // yields.
            return await HttpUtils.PostData<EmptyResponse>("users/check-password", reqObj);
        }

        public static async Task<LatestVersionResponse> GetLatestVersion()
        {
            // A GET with no parameters, deserialized into LatestVersionResponse.
            return await HttpUtils.GetRequest<LatestVersionResponse>("get-version");
        }
    }
}
