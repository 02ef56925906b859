/*
 * Keeps one lazily created instance holding apps, forms and navigation entries, each in a
 * dictionary keyed by Id. Load starts an asynchronous service call. Its completion handler copies
 * each app, and that app's forms and navigations, into the three dictionaries, then sets IsLoaded
 * and raises OnLoaded. The event fires when that call completes, so code that subscribes after
 * completion must check IsLoaded itself to catch up.
 */
using System.Collections.Generic;
using QuaraDex.JPlan.RIA.ServiceProxy.AppService;
using QuaraDex.JPlan.DTO.App;
using System;

namespace QuaraDex.JPlan.RIA.Cache
{
    public class AppCacheManager
    {
        private static AppCacheManager _current;
        /// <summary>
        /// The instance is created on the first read of Current, without locking.
        /// </summary>
        public static AppCacheManager Current
        {
            get
            {
                if (_current == null)
                    _current = new AppCacheManager();

                return _current;
            }
        }

        public bool IsLoaded=false;
        private AppCacheManager()
        {
            AppDictionary = new Dictionary<string, AppDTO>();
            FormDictionary = new Dictionary<string, FormDTO>();
            NavigationDictionary = new Dictionary<string, NavigationDTO>();
            
        }
        private EventHandler __OnLoaded;
        public event EventHandler OnLoaded
        {
            add
            {
                  __OnLoaded += value;
            }
            remove
            {
                  __OnLoaded -= value;
            }
        }
        public Dictionary<string, AppDTO> AppDictionary { get; set; }
        public Dictionary<string, FormDTO> FormDictionary { get; set; }
        public Dictionary<string, NavigationDTO> NavigationDictionary { get; set; }
        /// <summary>
        /// Returns before any data arrives; consumers wait for OnLoaded or check IsLoaded.
        /// </summary>
        public void Load()
        {
            AppServiceClient client = new AppServiceClient();
            client.GetAppListCompleted += new EventHandler<GetAppListCompletedEventArgs>(client_GetAppListCompleted);
            client.GetAppListAsync();
        }

        void client_GetAppListCompleted(object sender, GetAppListCompletedEventArgs e)
        {
            // Dictionary.Add throws on a repeated key, so form and navigation Ids must be unique
            // across all apps, and Load must not fill the same dictionaries twice. A failed call
            // leaves them empty and still completes the load.
            if (e.Error == null)
            {
                foreach (var item in e.Result)
                {
                    AppDictionary.Add(item.Id, item);
                    item.Forms.ForEach(item1 => FormDictionary.Add(item1.Id, item1));
                    item.Navigations.ForEach(item1 => NavigationDictionary.Add(item1.Id, item1));
                }
            }
            IsLoaded = true;
           // With no subscribers the delegate field is null, so it is tested before invoking.
           if (__OnLoaded != null)
               __OnLoaded(this, new EventArgs());
        }
    }
}
