// Replacement for the platform's services (not part of the product): the in-memory store, seeded at start from
// seed.xml. Creates and edits change it and are seen by later reads; nothing is written back.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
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
    public class Store
    {
        public readonly object Gate = new object();
        public readonly Dictionary<string, UserDTO> Users = new Dictionary<string, UserDTO>();
        public readonly Dictionary<Guid, OrganizationDTO> Ous = new Dictionary<Guid, OrganizationDTO>();
        public readonly List<AppDTO> Apps = new List<AppDTO>();
        public readonly List<AddressBookDTO> AddressBook = new List<AddressBookDTO>();
        public readonly List<UserPersonalityDTO> Personalities = new List<UserPersonalityDTO>();
        public readonly Dictionary<string, TaskSeriesOriginDTO> TaskOrigins = new Dictionary<string, TaskSeriesOriginDTO>();
        public readonly Dictionary<Guid, TaskDTO> Tasks = new Dictionary<Guid, TaskDTO>();
        public readonly Dictionary<Guid, AppointmentDTO> Appointments = new Dictionary<Guid, AppointmentDTO>();
        public readonly Dictionary<string, DragWinDTO> DragWindows = new Dictionary<string, DragWinDTO>();
        public readonly List<MessageDTO> Messages = new List<MessageDTO>();
        public readonly List<LogDTO> Logs = new List<LogDTO>();

        public static Store Current;

        /// <summary>The hash kept in UserDTO.Password: upper-case hex MD5 of the UTF-8 text.</summary>
        public static string Hash(string password)
        {
            using (MD5 md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(password ?? "")).Select(b => b.ToString("X2")));
        }

        public static Store Load(string path)
        {
            XElement seed = XElement.Load(path);
            Store store = new Store();
            foreach (XElement p in seed.Elements("personality"))
                store.Personalities.Add(new UserPersonalityDTO { Id = (Guid)p.Attribute("id"), Name = (string)p.Attribute("name"), Description = (string)p.Attribute("description"), IconPath = (string)p.Attribute("icon") });
            foreach (XElement o in seed.Elements("ou"))
            {
                string kind = (string)o.Attribute("kind");
                OrganizationDTO ou = kind == "WorkGroup" ? new WorkGroupDTO() : kind == "Position" ? (OrganizationDTO)new PositionDTO() : new DepartmentDTO();
                ou.OuType = kind == "WorkGroup" ? OrganizationType.组 : kind == "Position" ? OrganizationType.岗位 : OrganizationType.部门;
                ou.Id = (Guid)o.Attribute("id");
                ou.Code = (string)o.Attribute("code");
                ou.SortName = (string)o.Attribute("name");
                ou.SoleName = (string)o.Attribute("longName");
                ou.ParentId = (Guid?)o.Attribute("parent");
                store.Ous.Add(ou.Id, ou);
            }
            foreach (XElement u in seed.Elements("user"))
            {
                UserDTO user = new UserDTO
                {
                    Id = (Guid)u.Attribute("id"), SoleName = (string)u.Attribute("name"), DisplayName = (string)u.Attribute("display"),
                    Password = (string)u.Attribute("password"), Email = (string)u.Attribute("email"), OfficePhone = (string)u.Attribute("officePhone"),
                    Mobile = (string)u.Attribute("mobile"), IM = (string)u.Attribute("im"), IconPath = (string)u.Attribute("icon"), IsOnline = ""
                };
                foreach (string role in Split(u, "roles"))
                    user.Roles.Add(new RoleMemberDTO { RoleId = role });
                foreach (string ou in Split(u, "ous"))
                    user.Organizations.Add(store.Ous[new Guid(ou)]);
                store.Users.Add(user.SoleName, user);
            }
            foreach (XElement b in seed.Elements("addressbook"))
                store.AddressBook.Add(new AddressBookDTO
                {
                    ID = (int)b.Attribute("id"), ShortName = (string)b.Attribute("shortName"), LongName = (string)b.Attribute("longName"),
                    LinkMan = (string)b.Attribute("linkMan"), Tel = (string)b.Attribute("tel"), Mobile = (string)b.Attribute("mobile"),
                    FixName = (string)b.Attribute("fixName"), SpecName = (string)b.Attribute("specName"), UnityTel = (string)b.Attribute("unityTel")
                });
            foreach (XElement a in seed.Elements("app"))
            {
                AppDTO app = new AppDTO { Id = (string)a.Attribute("id"), Name = (string)a.Attribute("name"), IconPath = (string)a.Attribute("icon"), OrderNumber = (int)a.Attribute("order"), DefaultAssemblePath = (string)a.Attribute("assembly") };
                foreach (XElement f in a.Elements("form"))
                    app.Forms.Add(new SLFormDTO { Id = (string)f.Attribute("id"), AppId = app.Id, Title = (string)f.Attribute("title"), IconPath = (string)f.Attribute("icon"), ClassName = (string)f.Attribute("class") });
                foreach (XElement f in a.Elements("webform"))
                    app.Forms.Add(new WebFormDTO { Id = (string)f.Attribute("id"), AppId = app.Id, Title = (string)f.Attribute("title"), IconPath = (string)f.Attribute("icon"), UrlRoot = (string)f.Attribute("urlRoot"), UrlPath = (string)f.Attribute("urlPath") });
                foreach (XElement n in a.Elements("nav"))
                    app.Navigations.Add(new NavigationDTO
                    {
                        Id = (string)n.Attribute("id"), ParentId = (string)n.Attribute("parent"), Name = (string)n.Attribute("name"), IconPath = (string)n.Attribute("icon"),
                        OrderNumber = (int)n.Attribute("order"), PermissionRule = (string)n.Attribute("rule"), TargetFormId = (string)n.Attribute("form"), InitializeExpr = (string)n.Attribute("expr")
                    });
                foreach (NavigationDTO nav in app.Navigations)
                    nav.Children = app.Navigations.Where(c => c.ParentId == nav.Id).OrderBy(c => c.OrderNumber).ToList();
                store.Apps.Add(app);
            }
            foreach (XElement t in seed.Elements("taskorigin"))
                store.TaskOrigins.Add((string)t.Attribute("id"), new TaskSeriesOriginDTO { Id = (string)t.Attribute("id"), Name = (string)t.Attribute("name"), ClientTypeInt = (int)t.Attribute("client"), TargetFormId = (string)t.Attribute("form") });
            return store;
        }

        private static IEnumerable<string> Split(XElement element, string attribute)
        {
            return ((string)element.Attribute(attribute) ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>A new unit gets its parent's code plus the next free three digits, so the client's tree places it.</summary>
        public void AddOrganization(OrganizationDTO ou, OrganizationType type)
        {
            OrganizationDTO parent;
            string parentCode = ou.ParentId.HasValue && Ous.TryGetValue(ou.ParentId.Value, out parent) ? parent.Code : "";
            int next = 1;
            while (Ous.Values.Any(o => o.Code == parentCode + next.ToString("000"))) next++;
            ou.Code = parentCode + next.ToString("000");
            ou.OuType = type;
            Ous[ou.Id] = ou;
        }

        public OrganizationDTO ModifyOrganization(OrganizationDTO changed)
        {
            OrganizationDTO ou = Ous[changed.Id];
            ou.SortName = changed.SortName;
            ou.SoleName = changed.SoleName;
            ou.IsDisabled = changed.IsDisabled;
            return ou;
        }
    }
}
