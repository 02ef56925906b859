/*
 * Keeps an in-memory cache of users keyed by SoleName and of organizations keyed by Id.ToString(),
 * behind one shared instance created on first use. Load starts three asynchronous service calls:
 * all users, all organizations and the online users. Each completion handler calls NewLoaded
 * whether or not its call succeeded, and the third call sets IsLoaded and raises OnLoaded. The
 * lookup methods read the dictionaries as they are at that moment, so their results are complete
 * only after OnLoaded. UpdateUser and UpdateOu merge later changes into the same dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using QuaraDex.JPlan.RIA.ServiceProxy.AuthenticationService;
using QuaraDex.JPlan.DTO.Authentication;

namespace QuaraDex.JPlan.RIA.Cache
{
    public class AuthenticationCacheManager
    {
        /// <summary>
        /// Backing field for Current. It stays null until the first read of Current creates the
        /// instance, and the private constructor makes Current the only way to get one.
        /// </summary>
        private static AuthenticationCacheManager _current;
        public event EventHandler OnLoaded;

        public Dictionary<string, OrganizationDTO> OuDictionary { get; set; }
        public Dictionary<string, UserDTO> UserDictionary { get; set; }

        public static AuthenticationCacheManager Current
        {
            get
            {
                if (_current == null)
                {
                    _current = new AuthenticationCacheManager();
                }
                return _current;
            }
        }

        public bool IsLoaded = false;

        /// <summary>
        /// Counts completed service calls for the current Load. Load resets it to zero, and
        /// NewLoaded compares it with three.
        /// </summary>
        private int loadedCount = 0;
        private AuthenticationCacheManager()
        {
            this.OuDictionary = new Dictionary<string, OrganizationDTO>();
            this.UserDictionary = new Dictionary<string, UserDTO>();
        }

        /// <summary>
        /// Reads by SoleName through the dictionary indexer, so an unknown name throws
        /// KeyNotFoundException instead of returning null.
        /// </summary>
        public UserDTO GetUser(string UserName)
        {
            return this.UserDictionary[UserName];
        }

        /// <summary>
        /// Scans all users twice, once to test for a match and once to take it. If several users
        /// share a display name, the first in dictionary order wins; if none match, the result is
        /// String.Empty.
        /// </summary>
        public string GetUserNameByDisplayName(string DisplayName)
        {
            string userName = String.Empty;
            if (UserDictionary.Where(m => m.Value.DisplayName == DisplayName).Count() > 0)
            {
                userName = UserDictionary.Where(m => m.Value.DisplayName == DisplayName).FirstOrDefault().Value.SoleName;
            }
            return userName;
        }

        /// <summary>
        /// Returns the DisplayName of every cached user, one entry per user, in dictionary order.
        /// </summary>
        public List<string> GetUserName()
        {
            List<string> list = new List<string>();
            foreach (KeyValuePair<string, UserDTO> item in this.UserDictionary)
            {
                list.Add(item.Value.DisplayName);
            }
            return list;
        }

        /// <summary>
        /// Keeps users whose DisplayName starts with LikeChar, tested as IndexOf returning 0. For
        /// example, "Li" matches "Li Na" but not "Ma Li", and an empty LikeChar matches every user.
        /// </summary>
        public List<string> GetUserByLikeChar(string LikeChar)
        {
            List<string> list = new List<string>();
            foreach (KeyValuePair<string, UserDTO> item in this.UserDictionary)
            {
                if (item.Value.DisplayName.IndexOf(LikeChar) == 0)
                {
                    list.Add(item.Value.DisplayName);
                }
            }
            return list;
        }

        /// <summary>
        /// Inserts or replaces by SoleName, so a second UserDTO with the same SoleName overwrites
        /// the first instead of throwing.
        /// </summary>
        public void UpdateUser(UserDTO userDTO)
        {
            if (this.UserDictionary.Keys.Contains(userDTO.SoleName)) this.UserDictionary[userDTO.SoleName] = userDTO;
            else UserDictionary.Add(userDTO.SoleName, userDTO);
        }

        /// <summary>
        /// Same insert-or-replace for organizations, keyed by Id.ToString(), which is the key Load
        /// uses.
        /// </summary>
        public void UpdateOu(OrganizationDTO ouDTO)
        {
            if (this.OuDictionary.Keys.Contains(ouDTO.Id.ToString())) this.OuDictionary[ouDTO.Id.ToString()] = ouDTO;
            else
                OuDictionary.Add(ouDTO.Id.ToString(), ouDTO);
        }

        public void Load()
        {
            this.loadedCount = 0;

            //加载所有用户的信息
            AuthenticationServiceClient authenticationServiceClient = new AuthenticationServiceClient();
            authenticationServiceClient.GetUserAllCompleted += (sender, e) =>
            {
                if (e.Error == null)
                {
                    foreach (UserDTO item in e.Result)
                    {
                        this.UserDictionary.Add(item.SoleName, item);
                    }
                }
                // A failed call leaves the dictionary empty and still counts, so the load completes.
                this.NewLoaded();
            };
            authenticationServiceClient.GetUserAllAsync();

            //加载所有单位的信息
            authenticationServiceClient = new AuthenticationServiceClient();
            authenticationServiceClient.GetOrganizationAllCompleted += (sender, e) =>
            {
                if (e.Error == null)
                {
                    foreach (OrganizationDTO item in e.Result)
                    {
                        this.OuDictionary.Add(item.Id.ToString(), item);
                    }
                }
                this.NewLoaded();
            };
            authenticationServiceClient.GetOrganizationAllAsync();

            //在线用户
            authenticationServiceClient = new AuthenticationServiceClient();
            authenticationServiceClient.GetAllUserOnLineCompleted += (obj, args) =>
            {
                if (args.Error == null)
                {
                    foreach (var item in args.Result)
                    {
                        // Adds only items not already present, so the shared online list holds
                        // each user once.
                        if (!OnLineUserManage.ListOfOnLineUsers.Contains(item))
                        {
                            OnLineUserManage.ListOfOnLineUsers.Add(item);
                        }
                    }
                }
                this.NewLoaded();
            };
            authenticationServiceClient.GetAllUserOnLineAsync();
        }

        /// <summary>
        /// Runs once per completed call. Because the test is equality, only the third completion
        /// raises OnLoaded, and the event is skipped when it has no handlers.
        /// </summary>
        private void NewLoaded()
        {
            loadedCount++;
            if (loadedCount == 3)
            {
                IsLoaded = true;
                if (OnLoaded != null)
                    OnLoaded(this, new EventArgs());
            }
        }
    }
}
