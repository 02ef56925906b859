/*
 * Merges the application cache, the authentication cache and the current-user login into one
 * readiness signal. Load subscribes to each source's OnLoaded and starts the two caches loading.
 * NewLoaded counts the notifications, and once three have arrived it sets IsLoaded and raises
 * OnLoaded.
 */
using System;

namespace QuaraDex.JPlan.RIA.Cache
{
    public class CacheManager
    {
        private static CacheManager _current;
        public event EventHandler OnLoaded;

        public static CacheManager Current
        {
            get
            {
                if (_current == null)
                    _current = new CacheManager();
                return _current;
            }
        }

        public bool IsLoaded = false;

        private int loadedCount = 0;
        private CacheManager() { }

        public void Load()
        {
            // Subscribes before calling Load, so a completion raised during or after loading is
            // always counted.
            AppCacheManager.Current.OnLoaded += (sender, e) =>
            {
                NewLoaded();
            };
            AppCacheManager.Current.Load();

            AuthenticationCacheManager.Current.OnLoaded += (sender, e) => 
            {
                NewLoaded();
            };
            AuthenticationCacheManager.Current.Load();

            // No load is started for the current user here; this handler only counts each OnLoaded
            // that user raises.
            Helper.CurrentUser.Current.OnLoaded += (sender, e) =>
            {
                NewLoaded();
            };
        }

        private void NewLoaded()
        {
            loadedCount++;
            // The app cache, the user cache and the login make three; each later login (switching
            // user) raises OnLoaded again, so Top and Center rebuild for the new user.
            if (loadedCount >= 3)
            {
                IsLoaded = true;
                OnLoaded(this, new EventArgs());
            }
        }

        /// <summary>
        /// Pass-through accessors to the shared cache instances, so callers reach both caches
        /// through CacheManager.Current.
        /// </summary>
        public AppCacheManager CurrentAppCache
        {
            get 
            {
                return AppCacheManager.Current;
            }
        }

        public AuthenticationCacheManager CurrentAuthenticationCache
        {
            get
            {
                return AuthenticationCacheManager.Current;
            }
        }
    }
}
