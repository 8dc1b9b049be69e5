// Stand-in for the app's REST backend: the routes of ApiManager, grouped by area.
using System.Globalization;
using System.Text.Json.Nodes;
using static GaltadexServer.Wire;

namespace GaltadexServer;

public record Req(HttpContext H, JsonObject B, User Me)
{
    public string R(string k) => H.Request.RouteValues[k]?.ToString();
    public int I(string k) => int.Parse(R(k));
    public DateOnly D(string k) => DateOnly.Parse(R(k), CultureInfo.InvariantCulture);
    public string S(params string[] keys) => Str(B, keys);
    public IFormFile File(string name) => H.Request.HasFormContentType ? H.Request.Form.Files[name] : null;
    public bool Patient => Me.Discr == "patient";
    public bool In(DateOnly d) => d >= D("from") && (R("to") == null || d < D("to"));
}

public static class Routes
{
    static IResult No() => Err(403, "Operazione non consentita");
    static IResult Missing() => Err(404, "Elemento non trovato");
    static T Add<T>(List<T> list, T x) { list.Add(x); return x; }

    static async Task<JsonObject> Body(HttpRequest r)
    {
        var o = new JsonObject(Ci);
        if (r.HasFormContentType)
        {
            foreach (var kv in await r.ReadFormAsync()) o[kv.Key] = kv.Value.ToString();
            return o;
        }
        var text = await new StreamReader(r.Body).ReadToEndAsync();
        return text.Trim().Length > 0 ? JsonNode.Parse(text, Ci) as JsonObject ?? o : o;
    }

    public static void Map(WebApplication app, Store s)
    {
        var gate = new SemaphoreSlim(1);
        app.Use(async (h, next) =>
        {
            await gate.WaitAsync();
            try { await next(); }
            catch (Exception e) { await Err(400, e.Message).ExecuteAsync(h); }
            finally { gate.Release(); }
        });

        void On(string verb, string path, Func<Req, IResult> f, bool anon) => app.MapMethods("/api/" + path, new[] { verb }, async (HttpContext h) =>
        {
            var me = anon ? null : s.ByToken(h.Request.Headers["X-AUTH-TOKEN"]);
            return me == null && !anon ? Err(401, "Sessione scaduta") : f(new Req(h, await Body(h.Request), me));
        });
        void Get(string p, Func<Req, IResult> f, bool anon = false) => On("GET", p, f, anon);
        void Post(string p, Func<Req, IResult> f, bool anon = false) => On("POST", p, f, anon);

        // Account and login
        Post("users/register-{type}", r =>
        {
            var email = r.S("email")?.Trim();
            var errors = new Dictionary<string, object>();
            void Check(string field, bool ok, string msg) { if (!ok) errors[field] = new { errors = new[] { msg } }; }
            Check("firstname", !string.IsNullOrWhiteSpace(r.S("firstname")), "Campo obbligatorio");
            Check("lastname", !string.IsNullOrWhiteSpace(r.S("lastname")), "Campo obbligatorio");
            Check("plain_password", !string.IsNullOrEmpty(r.S("plain_password")), "Campo obbligatorio");
            Check("discr", r.R("type") is "patient" or "caregiver" or "medic", "Tipo non valido");
            Check("email", email != null && email.Contains('@'), "Indirizzo non valido");
            Check("email", s.ByEmail(email) == null, "Indirizzo già in uso");
            if (errors.Count > 0) return Err(209, "Validation Failed", new { errors = new { children = errors } });
            var u = s.Register(new User
            {
                Discr = r.R("type"), Firstname = r.S("firstname"), Lastname = r.S("lastname"), Email = email, Password = r.S("plain_password"),
                DateOfBirth = Date(r.S("date_of_birth")), Gender = r.S("gender"), PostalCode = r.S("postal_code"), Phone = r.S("phone")
            });
            return Ok(new { token = s.NewToken(u), user = s.View(u, true) });
        }, true);

        IResult Login(Req r, bool medic)
        {
            var u = s.ByEmail(r.S("email", "username"));
            if (u == null || u.Password != r.S("password") || medic && u.Discr == "patient") return Err(400, "Credenziali non valide");
            return Ok(new { token = s.NewToken(u), user = s.View(u, true) });
        }
        Post("users/login", r => Login(r, false), true);
        Post("users/login-medic", r => Login(r, true), true);
        Get("users/profile", r => Ok(new { user = s.View(r.Me, true) }));

        Post("users/update", r =>
        {
            var u = r.Me;
            u.Firstname = r.S("firstname", "name") ?? u.Firstname;
            u.Lastname = r.S("lastname", "surname") ?? u.Lastname;
            u.PostalCode = r.S("postal_code", "postalCode", "cap") ?? u.PostalCode;
            u.Phone = r.S("phone") ?? u.Phone;
            u.NotificationCode = r.S("notification_code") ?? u.NotificationCode;
            var pw = r.S("plain_password", "plainPassword", "password", "new_password");
            if (!string.IsNullOrEmpty(pw)) u.Password = pw;
            return Ok(new { user = s.View(u, true) });
        });

        Post("users/update-gamification-data", r =>
        {
            var g = r.B["GamificationData"] ?? r.B["gamification_data"];
            var m = r.Me.GamificationData;
            int Pt(int old, params string[] k) => Str(g, k) is string v ? int.Parse(v) : old;
            m.AppExperiencePoints = Pt(m.AppExperiencePoints, "AppExperiencePoints", "app_experience_points");
            m.MoodExperiencePoints = Pt(m.MoodExperiencePoints, "MoodExperiencePoints", "mood_experience_points");
            m.TherapyExperiencePoints = Pt(m.TherapyExperiencePoints, "TherapyExperiencePoints", "therapy_experience_points");
            return Ok(new { user = s.View(r.Me, true) });
        });

        Post("users/{id:int}/confirm-registration", r =>
        {
            var u = s.ById(r.I("id"));
            if (u == null) return Missing();
            if (u.RegistrationCode == null || !Store.Same(u.RegistrationCode, r.S("registration_token"))) return Err(400, "Codice non valido");
            u.Confirmed = true;
            u.RegistrationCode = null;
            return Ok();
        }, true);

        Post("users/{id:int}/resend-confirm-registration-email", r =>
        {
            var u = s.ById(r.I("id"));
            if (u == null) return Missing();
            if (u.Confirmed) return Err(400, "Registrazione già confermata");
            u.RegistrationCode = s.SendCode(u.Email, "Codice di conferma della registrazione");
            return Ok();
        }, true);

        Post("users/{email}/recover-password", r =>
        {
            var u = s.ByEmail(r.R("email"));
            if (u == null) return Err(206, "Indirizzo e-mail non registrato");
            u.RecoveryCode = s.SendCode(u.Email, "Codice per il recupero della password");
            return Ok();
        }, true);

        Post("users/{email}/change-password", r =>
        {
            var u = s.ByEmail(r.R("email"));
            if (u?.RecoveryCode == null || !Store.Same(u.RecoveryCode, r.S("change_password_token"))) return Err(208, "Codice non valido");
            if (string.IsNullOrEmpty(r.S("password"))) return Err(400, "Password mancante");
            u.Password = r.S("password");
            u.RecoveryCode = null;
            return Ok();
        }, true);

        Post("users/check-password", r => r.Me.Password == r.S("password") ? Ok() : Err(400, "Password errata"));

        // Calendar
        Get("users/calendar-events/list/{type}", r =>
        {
            var ev = s.Events.Where(e => r.R("type") == "all" || e.Type == r.R("type")).OrderBy(e => e.Date).ToList();
            return Ok(new
            {
                calendar_events = ev.Where(e => e.CreatorId == r.Me.Id || e.TaggedIds.Contains(r.Me.Id)).Select(s.EventView),
                tagged_events = ev.Where(e => e.TaggedIds.Contains(r.Me.Id)).Select(s.EventView)
            });
        });

        IResult SaveEvent(Req r, CalendarEvent e)
        {
            e.Date = DateTime.Parse(r.S("date"), CultureInfo.InvariantCulture);
            e.Title = r.S("title") ?? "";
            e.Content = r.S("content") ?? "";
            e.Type = r.S("type") ?? "other";
            e.TaggedIds = (r.B["tagged_users_data"] as JsonArray ?? new()).Select(x => int.TryParse(Str(x), out var i) ? i : 0)
                .Where(i => s.ById(i) != null).Distinct().ToList();
            if (!s.Events.Contains(e)) s.Events.Add(e);
            return Ok(new { calendar_event = s.EventView(e) });
        }
        CalendarEvent Ev(Req r) => s.Events.FirstOrDefault(e => e.Id == r.I("id"));
        Post("users/calendar-events/add", r => SaveEvent(r, new CalendarEvent { Id = s.NextId(), CreatorId = r.Me.Id }));
        Post("users/calendar-events/{id:int}/edit", r => Ev(r) is not { } e ? Missing() : e.CreatorId != r.Me.Id ? No() : SaveEvent(r, e));
        Post("users/calendar-events/{id:int}/delete", r => Ev(r) is not { } e ? Missing() : e.CreatorId != r.Me.Id ? No() : s.Events.Remove(e) ? Ok() : Missing());
        Get("users/calendar-events/{id:int}/complete", r =>
        {
            if (Ev(r) is not { } e) return Missing();
            if (e.CreatorId != r.Me.Id && !e.TaggedIds.Contains(r.Me.Id)) return No();
            e.Completed = true;
            return Ok();
        });

        // Care network, patient side
        IResult Request(Req r, string kind, int unregistered, int patientCode)
        {
            if (!r.Patient) return No();
            var email = r.S("email")?.Trim();
            var t = s.ByEmail(email);
            if (t?.Discr == "patient") return Err(patientCode, "L'indirizzo appartiene a un paziente");
            if (t != null && kind != null && t.Discr != kind) return Err(400, "L'indirizzo appartiene a un altro tipo di utente");
            if (t == null && email?.Contains('@') != true) return Err(400, "Indirizzo non valido");
            var l = s.Links.FirstOrDefault(l => l.PatientId == r.Me.Id && (t == null ? l.OtherId == 0 && Store.Same(l.Email, email) : l.OtherId == t.Id))
                ?? Add(s.Links, new Link { Id = s.NextId(), PatientId = r.Me.Id, OtherId = t?.Id ?? 0, Email = email });
            l.Kind = t?.Discr ?? kind;
            l.Status = "pending";
            l.Label = r.S("caregiver_or_medic_label") ?? l.Label;
            l.Phone = r.S("caregiver_or_medic_phone") ?? l.Phone;
            if (t != null) return Ok();
            s.Mail(email, $"{r.Me.Firstname} {r.Me.Lastname} ti invita a registrarti su Galtadex");
            return Err(unregistered, "Utente non registrato: invito inviato");
        }
        Post("patients/request-caregiver", r => Request(r, "caregiver", 301, 307));
        Post("patients/request-medic", r => Request(r, "medic", 302, 308));
        Post("patients/request-caregiver-or-medic", r => Request(r, null, 301, 307));

        foreach (var (seg, kind) in new[] { ("patient-caregivers", "caregiver"), ("patient-medics", "medic") })
            foreach (var (act, from, to) in new[] { ("remove", null, "canceled"), ("suspend", "accepted", "suspended"), ("resume", "suspended", "accepted") })
                Post($"patients/{seg}/{{id:int}}/{act}", r =>
                {
                    var l = s.Links.FirstOrDefault(l => l.Id == r.I("id") && l.PatientId == r.Me.Id && l.Kind == kind);
                    if (l == null) return Missing();
                    if (from != null && l.Status != from) return Err(400, "Stato del collegamento non valido");
                    l.Status = to;
                    return Ok();
                });

        // Care network, medic and caregiver side
        foreach (var (seg, kind) in new[] { ("medics", "medic"), ("caregivers", "caregiver") })
        {
            IEnumerable<Link> Mine(Req r) => s.Links.Where(l => l.Kind == kind && l.OtherId == r.Me.Id);
            Get($"{seg}/pending-patients", r => Ok(new { patients = Mine(r).Where(l => l.Status == "pending").Select(s.LinkView) }));
            foreach (var (act, to) in new[] { ("accept", "accepted"), ("remove", "rejected") })
                Post($"{seg}/pending-patients/{{id:int}}/{act}", r =>
                {
                    var p = Mine(r).Where(l => l.Status == "pending");
                    var l = p.FirstOrDefault(l => l.Id == r.I("id")) ?? p.FirstOrDefault(l => l.PatientId == r.I("id"));
                    if (l == null) return Missing();
                    l.Status = to;
                    return Ok();
                });
            Get($"{seg}/patients/{{id:int}}/profile", r =>
                Mine(r).Any(l => l.PatientId == r.I("id") && l.Status == "accepted") ? Ok(new { user = s.View(s.ById(r.I("id")), true) }) : No());
            Post($"{seg}/patients/{{id:int}}/remove", r =>
            {
                var l = Mine(r).FirstOrDefault(l => l.PatientId == r.I("id") && l.Status != "canceled");
                if (l == null) return Missing();
                l.Status = "canceled";
                return Ok();
            });
        }

        // Drug catalogue and therapies
        Get("drugs/list", r =>
        {
            var t = r.H.Request.Query["term"].ToString().Trim();
            return Ok(new
            {
                drugs = s.Seed.Drugs.Where(d => t == "" || d.Name.Contains(t, StringComparison.OrdinalIgnoreCase)
                    || t.All(char.IsDigit) && d.Aic?.TrimStart('0') == t.TrimStart('0')).Take(50)
            });
        });

        IResult Fill(Req r, PatientDrug p)
        {
            var d = s.Seed.Drugs.FirstOrDefault(x => x.Id.ToString() == r.S("drug")?.Trim());
            if (d == null) return Err(400, "Farmaco non trovato");
            p.Drug = d;
            p.Days = Days(r.B["days"]);
            p.StartDate = Date(r.S("startDate", "start_date")) ?? Store.Today;
            p.EndDate = Date(r.S("endDate", "end_date"));
            p.IntervalInDays = (int.TryParse(r.S("interval_in_days"), out var n) ? n : 0).ToString();
            if (!r.Me.PatientDrugs.Contains(p)) r.Me.PatientDrugs.Add(p);
            return Ok();
        }
        PatientDrug Own(Req r) => r.Me.PatientDrugs.FirstOrDefault(p => p.Id == r.I("id"));
        Post("patients/drugs/add", r => r.Patient ? Fill(r, new PatientDrug { Id = s.NextId(), PatientId = r.Me.Id }) : No());
        Post("patients/drugs/{id:int}/update", r => Own(r) is { } p ? Fill(r, p) : Missing());
        Post("patients/drugs/{id:int}/delete", r => Own(r) is { } p && r.Me.PatientDrugs.Remove(p) ? Ok() : Missing());
        Post("patients/drugs/{id:int}/toggle-suspended", r =>
        {
            if (Own(r) is not { } p) return Missing();
            p.Suspended = !p.Suspended;
            return Ok();
        });

        // Therapeutic adherence
        Post("patient-drugs/{id:int}/update-therapeutic-adherence", r =>
        {
            if (Own(r) is not { } p) return Missing();
            var day = Date(r.S("date")) ?? throw new FormatException("Data non valida");
            var hour = r.S("hour");
            var a = s.Adherences.FirstOrDefault(x => x.PatientDrug == p && x.Date == day) ?? Add(s.Adherences, new Adherence { Id = s.NextId(), PatientDrug = p, Date = day });
            var t = a.Times.FirstOrDefault(x => x.Time == hour) ?? Add(a.Times, new Take { Time = hour });
            t.Taken = r.S("taken")?.ToLowerInvariant() is "true" or "1";
            return Ok();
        });
        IResult Adh(IEnumerable<Adherence> q) => Ok(new { therapeutic_adherences = q.OrderBy(a => a.Date).ToList() });
        Get("patient-drugs/{id:int}/therapeutic-adherences/{from}", r =>
            Adh(s.Adherences.Where(a => a.PatientDrug.Id == r.I("id") && a.Date >= r.D("from") && s.CanSee(r.Me, a.PatientDrug.PatientId))));
        foreach (var range in new[] { "{from}", "{from}/{to}" })
        {
            Get("patient-drugs/patients/{id:int}/therapeutic-adherences/" + range, r => !s.CanSee(r.Me, r.I("id")) ? No()
                : Adh(s.Adherences.Where(a => a.PatientDrug.PatientId == r.I("id") && r.In(a.Date))));
            Get("moods/patients/{id:int}/list/" + range, r => !s.CanSee(r.Me, r.I("id")) ? No()
                : Ok(new { moods = s.Moods.Where(m => m.PatientId == r.I("id") && r.In(m.Date)).OrderBy(m => m.Date).ToList() }));
        }

        // Moods
        Post("moods/update/{date}", r =>
        {
            if (!r.Patient) return No();
            var day = r.D("date");
            var rating = int.TryParse(r.S("rating"), out var n) ? n : 0;
            if (rating < 1 || rating > 5) return Err(400, "Valutazione non valida");
            var m = s.Moods.FirstOrDefault(x => x.PatientId == r.Me.Id && x.Date == day) ?? Add(s.Moods, new Mood { Id = s.NextId(), PatientId = r.Me.Id, Date = day });
            m.Rating = rating;
            m.Note = r.S("note");
            m.CreatedAt = DateTime.Now;
            if (r.File("imageFile") is { } f)
            {
                var path = $"/uploads/moods/{m.Id}-{s.NextId()}";
                using var ms = new MemoryStream();
                f.CopyTo(ms);
                s.Files[path] = ms.ToArray();
                m.Image = $"{r.H.Request.Scheme}://{r.H.Request.Host}{path}";
            }
            return Ok(new { mood = m });
        });

        // Goals
        Get("goals/patients/{id:int}/{type}", r => !s.CanSee(r.Me, r.I("id")) ? No()
            : Ok(new { goals = s.Goals.Where(g => g.PatientId == r.I("id") && (r.R("type") == "all" || g.Type == r.R("type"))).ToList() }));
        Post("goals/add", r => !r.Patient ? No() : Ok(new
        {
            goal = Add(s.Goals, new Goal { Id = s.NextId(), PatientId = r.Me.Id, Title = r.S("title") ?? "", Type = r.S("type") ?? "", Description = r.S("description") ?? "", CreatedAt = DateTime.Now })
        }));
        Get("goals/{id:int}/complete", r =>
        {
            var g = s.Goals.FirstOrDefault(g => g.Id == r.I("id"));
            if (g == null) return Missing();
            if (!s.CanSee(r.Me, g.PatientId)) return No();
            g.Completed = true;
            return Ok();
        });

        // Surveys
        Get("surveys/questions/list", r => Ok(new { questions = s.Seed.Questions.Select((q, i) => new { id = i + 1, question = q }) }));
        Post("surveys/add", r => !r.Patient ? No() : Ok(new
        {
            survey = Add(s.Surveys, new Survey
            {
                Id = s.NextId(), PatientId = r.Me.Id, Date = DateTime.Now,
                Answers = (r.B["answers"] as JsonArray ?? new()).Select(a => new SurveyAnswer { Question = Str(a, "question"), Answer = int.Parse(Str(a, "answer") ?? "0") }).ToList()
            })
        }));
        Get("surveys/patients/{id:int}/list", r => !s.CanSee(r.Me, r.I("id")) ? No()
            : Ok(new { surveys = s.Surveys.Where(x => x.PatientId == r.I("id")).OrderBy(x => x.Date).ToList() }));

        // Pathologies
        Get("patients/pathologies/names", r => Ok(new { names = s.Seed.Pathologies.ToDictionary(n => n, n => n) }));
        IResult SetPathologies(Req r, User p)
        {
            var names = (r.B["pathologies"] as JsonArray ?? new()).Select(x => Str(x, "name")?.Trim()).Where(n => !string.IsNullOrEmpty(n)).Distinct();
            p.Pathologies = names.Select(n => p.Pathologies.FirstOrDefault(x => x.Name == n) ?? new Pathology { Id = s.NextId(), Name = n }).ToList();
            return Ok(new { pathologies = p.Pathologies });
        }
        Post("patients/pathologies/add-multiple", r => r.Patient ? SetPathologies(r, r.Me) : No());
        Post("patients/pathologies/{id:int}/add-multiple", r => s.CanSee(r.Me, r.I("id")) ? SetPathologies(r, s.ById(r.I("id"))) : No());
        Post("patients/pathologies/add", r =>
        {
            var name = r.S("name")?.Trim();
            if (!r.Patient || string.IsNullOrEmpty(name)) return Err(400, "Nome mancante");
            if (!r.Me.Pathologies.Any(p => p.Name == name)) r.Me.Pathologies.Add(new Pathology { Id = s.NextId(), Name = name });
            return Ok();
        });
        Post("patients/pathologies/{id:int}/drugs/add", r =>
        {
            if (r.Me.Pathologies.FirstOrDefault(p => p.Id == r.I("id")) is not { } p) return Missing();
            p.PathologyDrugs.Add(new PathologyDrug { Days = Days(r.B["days"]), Times = (r.B["times"] as JsonArray ?? new()).Select(Str).ToList() });
            return Ok();
        });
        Get("patients/pathologies/{id:int}", r =>
        {
            var owner = s.Users.FirstOrDefault(u => u.Pathologies.Any(p => p.Id == r.I("id")));
            if (owner == null) return Missing();
            return s.CanSee(r.Me, owner.Id) ? Ok(new { pathology = owner.Pathologies.First(p => p.Id == r.I("id")) }) : No();
        });

        // Last access, steps, help request
        Post("patients/update-last-access", r =>
        {
            if (!r.Patient) return No();
            var u = r.Me;
            u.LastConsecutiveDaysAccess = u.LastAccess == Store.Today ? u.LastConsecutiveDaysAccess : u.LastAccess == Store.Today.AddDays(-1) ? u.LastConsecutiveDaysAccess + 1 : 1;
            u.LastAccess = Store.Today;
            return Ok();
        });
        Post("patients/update-steps", r =>
        {
            if (!r.Patient) return No();
            r.Me.Steps[Store.Today] = int.Parse(r.S("total_steps_today", "current_steps") ?? "0");
            return Ok();
        });
        Post("patients/help-request", r =>
        {
            if (!r.Patient) return No();
            var caregivers = s.Links.Where(l => l.PatientId == r.Me.Id && l.Kind == "caregiver" && l.Status == "accepted").Select(l => s.ById(l.OtherId)).ToList();
            if (caregivers.Count == 0) return Err(303, "Nessun caregiver collegato");
            r.Me.HelpRequestCount++;
            r.Me.LastHelpRequestAt = DateTime.Now;
            foreach (var c in caregivers) s.Mail(c.Email, $"{r.Me.Firstname} {r.Me.Lastname} ha chiesto aiuto");
            return Ok();
        });

        // News, version, uploaded files
        Get("news/list/{type}", r =>
        {
            var tag = r.H.Request.Query["tag"].ToString();
            var all = s.Seed.News.Where(n => r.R("type") == "all" || n.Type == r.R("type")).OrderByDescending(n => n.Date).ToList();
            var tagged = all.Where(n => n.Tags.Contains(tag)).ToList();
            return Ok(new { news = tagged.Count > 0 ? tagged : all });
        });
        Get("get-version", r => Ok(new { version = s.Seed.Version }), true);
        app.MapGet("/uploads/{**path}", (string path) => s.Files.TryGetValue("/uploads/" + path, out var b)
            ? Results.Bytes(b, b.Length > 0 && b[0] == 0x89 ? "image/png" : "image/jpeg") : Results.NotFound());
        app.MapFallback(() => Missing());
    }
}
