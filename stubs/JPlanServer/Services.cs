// Replacement for the platform's services (not part of the product): the operations the Silverlight client calls,
// doing their work on the in-memory Store, and the duplex pushes the client listens for.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading;
using QuaraDex.JPlan.DTO;
using QuaraDex.JPlan.DTO.App;
using QuaraDex.JPlan.DTO.Authentication;
using QuaraDex.JPlan.DTO.CustomModel;
using QuaraDex.JPlan.DTO.Log;
using QuaraDex.JPlan.DTO.Message;
using QuaraDex.JPlan.DTO.Schedule;
using QuaraDex.JPlan.DTO.Task;

namespace QuaraDex.JPlan.JPlanServer
{
    /// <summary>Sends a one-way callback off the calling thread; a dead session is dropped.</summary>
    static class Push
    {
        public static void Send<T>(T callback, Action<T> send, Action onFailure)
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                try { send(callback); }
                catch (Exception e) { Console.WriteLine("push failed: " + e.Message); if (onFailure != null) onFailure(); }
            });
        }
    }

    /// <summary>The request-reply services and the file server, in one HTTP host.</summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class HttpServices : IAppService, ILogService, IScheduleService, ITaskService, IFileService
    {
        private readonly string files;
        public HttpServices(string files) { this.files = Path.GetFullPath(files); }
        private static Store S { get { return Store.Current; } }

        public List<AppDTO> GetAppList() { lock (S.Gate) return S.Apps.ToList(); }

        public void Write(LogDTO dto) { lock (S.Gate) S.Logs.Add(dto); }

        public List<AppointmentDTO> GetAppointmentList(Guid ownerId, DateTime startTime)
        {
            lock (S.Gate)
                return S.Appointments.Values.Where(a => a.OwnerId == ownerId && (a.EndTime >= startTime || a.RecurrenceRule != null)).ToList();
        }

        // Appointments are keyed by UniqueId: the client deletes by it and gives an edited appointment a new Id.
        public void CreateAppointment(AppointmentDTO dto) { lock (S.Gate) S.Appointments[dto.UniqueId] = dto; }
        public void ModifyAppointment(AppointmentDTO dto) { lock (S.Gate) S.Appointments[dto.UniqueId] = dto; }
        public void DeleteAppointment(Guid id) { lock (S.Gate) S.Appointments.Remove(id); }

        public List<TaskDTO> GetTasks(string userid)
        {
            lock (S.Gate)
                return S.Tasks.Values.Where(t => (t.CreateUser != null && t.CreateUser.SoleName == userid) || (t.Actors != null && t.Actors.Any(a => a != null && a.SoleName == userid)))
                    .OrderBy(t => t.StartTime).ToList();
        }

        public TaskDTO GetTask(Guid taskId)
        {
            TaskDTO task;
            lock (S.Gate) S.Tasks.TryGetValue(taskId, out task);
            return task;
        }

        public void AddTask(TaskDTO taskDTO)
        {
            lock (S.Gate)
            {
                TaskSeriesOriginDTO origin;
                if (taskDTO.TaskOriginId != null && S.TaskOrigins.TryGetValue(taskDTO.TaskOriginId, out origin)) taskDTO.TaskOrigin = origin;
                if (taskDTO.TaskOperationHistories == null) taskDTO.TaskOperationHistories = new List<TaskOperationHistoryDTO>();
                S.Tasks[taskDTO.Id] = taskDTO;
            }
        }

        public void EditTask(TaskDTO taskDTO, string operatorId, string summary)
        {
            lock (S.Gate)
            {
                UserDTO op;
                S.Users.TryGetValue(operatorId ?? "", out op);
                // The history is the stored task's: a client may save twice from the copy it opened.
                TaskDTO stored;
                if (S.Tasks.TryGetValue(taskDTO.Id, out stored) && stored.TaskOperationHistories != null) taskDTO.TaskOperationHistories = stored.TaskOperationHistories;
                if (taskDTO.TaskOperationHistories == null) taskDTO.TaskOperationHistories = new List<TaskOperationHistoryDTO>();
                taskDTO.TaskOperationHistories.Add(new TaskOperationHistoryDTO
                {
                    Id = Guid.NewGuid(), TaskId = taskDTO.Id, Summary = summary, Time = DateTime.Now, Operator = op, OperatorId = op != null ? op.Id : Guid.Empty
                });
                if (taskDTO.AuditFields != null) { taskDTO.AuditFields.ModifyTime = DateTime.Now; taskDTO.AuditFields.OP = operatorId; }
                S.Tasks[taskDTO.Id] = taskDTO;
            }
        }

        public Stream Get(string path)
        {
            OutgoingWebResponseContext response = WebOperationContext.Current.OutgoingResponse;
            string relative = string.IsNullOrEmpty(path) ? "QuaraDex.JPlan.RIATestPage.html" : path;
            string full = Path.GetFullPath(Path.Combine(files, relative));
            if (relative.Split('/', '\\').Contains("..") || !full.StartsWith(files) || !File.Exists(full))
            {
                response.StatusCode = HttpStatusCode.NotFound;
                return null;
            }
            switch (Path.GetExtension(full).ToLowerInvariant())
            {
                case ".xml": response.ContentType = "text/xml"; break;
                case ".html": response.ContentType = "text/html; charset=utf-8"; break;
                case ".xap": response.ContentType = "application/x-silverlight-app"; break;
                default: response.ContentType = "application/octet-stream"; break;
            }
            return File.OpenRead(full);
        }
    }

    /// <summary>
    /// Login, users and organisations. Online state is kept by user name; the Login session's callback is the one
    /// that receives ReturnUser, ReturnOrganization, AddOnLineUser and RemoveOnLineUser.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class AuthenticationService : IAuthenticationService, IDisposable
    {
        private static readonly Dictionary<AuthenticationService, IAuthenticationServiceCallback> LoginSessions = new Dictionary<AuthenticationService, IAuthenticationServiceCallback>();
        private static Store S { get { return Store.Current; } }
        private string loginUser;

        private static List<string> OnlineUsers()
        {
            lock (LoginSessions) return LoginSessions.Keys.Select(s => s.loginUser).Distinct().ToList();
        }

        private static void PushToLoggedIn(AuthenticationService except, Action<IAuthenticationServiceCallback> send)
        {
            List<KeyValuePair<AuthenticationService, IAuthenticationServiceCallback>> sessions;
            lock (LoginSessions) sessions = LoginSessions.Where(s => s.Key != except).ToList();
            foreach (var session in sessions)
            {
                AuthenticationService dead = session.Key;
                Push.Send(session.Value, send, () => { lock (LoginSessions) LoginSessions.Remove(dead); });
            }
        }

        public List<UserPersonalityDTO> PublicUserPersonalityList() { lock (S.Gate) return S.Personalities.ToList(); }

        public void ModifyUserPersonality(UserDTO upDTO)
        {
            UserDTO user;
            lock (S.Gate) { user = S.Users[upDTO.SoleName]; user.UserPersonality = upDTO.UserPersonality; }
            PushToLoggedIn(null, c => c.ReturnUser(user));
        }

        public List<AddressBookDTO> GetAddressBookList() { lock (S.Gate) return S.AddressBook.ToList(); }
        public List<OrganizationDTO> GetOrganizationAll() { lock (S.Gate) return S.Ous.Values.ToList(); }
        public List<UserDTO> GetUserAll() { lock (S.Gate) return S.Users.Values.ToList(); }

        // CreateUser receives the password already hashed (the client asks PasswordMD5 first).
        public void CreateUser(UserDTO user)
        {
            lock (S.Gate) S.Users.Add(user.SoleName, user);
            PushToLoggedIn(null, c => c.ReturnUser(user));
        }

        public void ModifyUser(UserDTO user)
        {
            lock (S.Gate) S.Users[user.SoleName] = user;
            PushToLoggedIn(null, c => c.ReturnUser(user));
        }

        public string PasswordMD5(string password) { return Store.Hash(password); }

        // ModifyUserPassword receives the new password in plain text.
        public void ModifyUserPassword(UserDTO user)
        {
            UserDTO stored;
            lock (S.Gate) { stored = S.Users[user.SoleName]; stored.Password = Store.Hash(user.Password); }
            PushToLoggedIn(null, c => c.ReturnUser(stored));
        }

        private void CreateOrganization(OrganizationDTO ou, OrganizationType type)
        {
            lock (S.Gate) S.AddOrganization(ou, type);
            PushToLoggedIn(null, c => c.ReturnOrganization(ou));
        }

        private void ModifyOrganization(OrganizationDTO changed)
        {
            OrganizationDTO ou;
            lock (S.Gate) ou = S.ModifyOrganization(changed);
            PushToLoggedIn(null, c => c.ReturnOrganization(ou));
        }

        public void CreateDepartment(DepartmentDTO department) { CreateOrganization(department, OrganizationType.部门); }
        public void ModifyDepartment(DepartmentDTO department) { ModifyOrganization(department); }
        public void CreateWorkGroup(WorkGroupDTO workgoup) { CreateOrganization(workgoup, OrganizationType.组); }
        public void ModifyWorkGroup(WorkGroupDTO workgoup) { ModifyOrganization(workgoup); }
        public void CreatePosition(PositionDTO position) { CreateOrganization(position, OrganizationType.岗位); }
        public void ModifyPosition(PositionDTO position) { ModifyOrganization(position); }

        public UserDTO Login(string loginname, string password)
        {
            UserDTO user;
            lock (S.Gate)
            {
                if (loginname == null || !S.Users.TryGetValue(loginname, out user) || user.IsDisabled || user.Password != Store.Hash(password))
                    return null;
            }
            List<string> online = OnlineUsers();
            loginUser = loginname;
            IAuthenticationServiceCallback callback = OperationContext.Current.GetCallbackChannel<IAuthenticationServiceCallback>();
            lock (LoginSessions) LoginSessions[this] = callback;
            if (!online.Contains(loginname)) PushToLoggedIn(this, c => c.AddOnLineUser(loginname));
            // The new session also hears of those already online: its page may have read the list before they logged in.
            Push.Send(callback, c => { foreach (string name in online) c.AddOnLineUser(name); }, () => { lock (LoginSessions) LoginSessions.Remove(this); });
            Console.WriteLine("login: " + loginname);
            return user;
        }

        public List<string> GetAllUserOnLine() { return OnlineUsers(); }

        // Online state follows the login session, so the keep-alive has nothing to record.
        public void KeepOnLine(string userName) { }

        public bool IsOnLine(string userName) { return OnlineUsers().Contains(userName); }

        /// <summary>The session ended (closed or dropped): its user goes offline unless another session has them.</summary>
        public void Dispose()
        {
            bool removed;
            lock (LoginSessions) removed = LoginSessions.Remove(this);
            if (removed && !OnlineUsers().Contains(loginUser))
            {
                string name = loginUser;
                PushToLoggedIn(null, c => c.RemoveOnLineUser(name));
                Console.WriteLine("logout: " + name);
            }
        }
    }

    /// <summary>Messages go to each receiver's registered session, never back to the sender.</summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class MessageService : IMessageService, IDisposable
    {
        private static readonly Dictionary<MessageService, string> Registered = new Dictionary<MessageService, string>();
        private IMessageServiceCallback callback;
        private static Store S { get { return Store.Current; } }
        private readonly string outbox;
        public MessageService() { outbox = Program.Setting("Outbox"); }

        public void Register(string username)
        {
            callback = OperationContext.Current.GetCallbackChannel<IMessageServiceCallback>();
            lock (Registered) Registered[this] = username;
        }

        public bool SendMessage(MessageDTO message)
        {
            lock (S.Gate) S.Messages.Add(message);
            HashSet<string> receivers = new HashSet<string>(message.MessageDispatchOrders.Where(o => o.Receiver != null).Select(o => o.Receiver.SoleName));
            receivers.Remove(message.Sender.SoleName);
            List<MessageService> sessions;
            lock (Registered) sessions = Registered.Where(r => receivers.Contains(r.Value)).Select(r => r.Key).ToList();
            foreach (MessageService session in sessions)
            {
                MessageService dead = session;
                Push.Send(session.callback, c => c.GetMessages(new List<MessageDTO> { message }), () => { lock (Registered) Registered.Remove(dead); });
            }
            return true;
        }

        // There is no mail server here: the mail is written to the outbox folder.
        public bool SendMail(string From, string To, string Subject, string Content)
        {
            Directory.CreateDirectory(outbox);
            File.WriteAllText(Path.Combine(outbox, DateTime.Now.ToString("yyyyMMddHHmmss") + "-" + Guid.NewGuid().ToString("N") + ".eml"),
                "From: " + From + "\r\nTo: " + To + "\r\nSubject: " + Subject + "\r\n\r\n" + Content);
            return true;
        }

        public void AddDragUC(DragWinDTO dragWin) { lock (S.Gate) S.DragWindows[dragWin.strGuid] = dragWin; }

        public DragWinDTO GetDragUC(string strGuid)
        {
            DragWinDTO window;
            lock (S.Gate) S.DragWindows.TryGetValue(strGuid ?? "", out window);
            return window;
        }

        /// <summary>A message's participants (the sender and the receivers), once each, ordered by login name.</summary>
        private static List<UserDTO> Participants(MessageDTO message)
        {
            return message.MessageDispatchOrders.Select(o => o.Receiver).Concat(new[] { message.Sender }).Where(u => u != null)
                .GroupBy(u => u.SoleName).Select(g => g.First()).OrderBy(u => u.SoleName, StringComparer.Ordinal).ToList();
        }

        /// <summary>A session is named by its participants, so its Id stays the same between calls.</summary>
        private static Guid SessionId(List<UserDTO> participants)
        {
            return new Guid(Store.Hash(string.Join(",", participants.Select(u => u.SoleName))));
        }

        public List<MessageSessionDTO> GetMessageSessions(string userName)
        {
            List<MessageSessionDTO> sessions = new List<MessageSessionDTO>();
            lock (S.Gate)
                for (int i = S.Messages.Count - 1; i >= 0; i--)   // newest first
                {
                    List<UserDTO> participants = Participants(S.Messages[i]);
                    Guid id = SessionId(participants);
                    if (participants.Any(u => u.SoleName == userName) && !sessions.Any(s => s.Id == id))
                        sessions.Add(new MessageSessionDTO { Id = id, Participants = participants });
                }
            return sessions;
        }

        public List<MessageDTO> GetMessagesBySession(Guid sessionId)
        {
            lock (S.Gate) return S.Messages.Where(m => SessionId(Participants(m)) == sessionId).ToList();
        }

        public void Dispose() { lock (Registered) Registered.Remove(this); }
    }

    /// <summary>Each frame goes to the session that last sent frames as the partner.</summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class VideoService : IVideoService, IDisposable
    {
        private static readonly Dictionary<string, KeyValuePair<VideoService, IVideoServiceCallback>> Senders = new Dictionary<string, KeyValuePair<VideoService, IVideoServiceCallback>>();

        public void SendVideo(UserVideo userVideo)
        {
            KeyValuePair<VideoService, IVideoServiceCallback> partner;
            bool found;
            lock (Senders)
            {
                Senders[userVideo.UserName ?? ""] = new KeyValuePair<VideoService, IVideoServiceCallback>(this, OperationContext.Current.GetCallbackChannel<IVideoServiceCallback>());
                found = Senders.TryGetValue(userVideo.PartnerName ?? "", out partner);
            }
            if (found)
            {
                string name = userVideo.PartnerName;
                Push.Send(partner.Value, c => c.GetVideos(userVideo), () => { lock (Senders) Senders.Remove(name); });
            }
        }

        public void Dispose()
        {
            lock (Senders)
                foreach (string name in Senders.Where(s => s.Value.Key == this).Select(s => s.Key).ToList())
                    Senders.Remove(name);
        }
    }
}
