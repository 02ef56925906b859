/*
 * Models a form that belongs to an app by AppId, with an id, a title and an icon. The KnownType
 * entries let a member declared as FormDTO, such as AppDTO.Forms or
 * TaskSeriesOriginDTO.TargetForm, carry a WebFormDTO or an SLFormDTO through serialization.
 */
using System.Runtime.Serialization;

namespace QuaraDex.JPlan.DTO.App
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(WebFormDTO))]
    [KnownType(typeof(SLFormDTO))]
    public class FormDTO
    {
        [DataMember]
		public virtual string Id { get; set; }
        [DataMember]
		public virtual string Title { get; set; }
        [DataMember]
		public virtual string AppId { get; set; }

        private string _iconPath;
        [DataMember]
        public virtual string IconPath
        {
            get { return _iconPath; }
            set { _iconPath = value; }
        }
    }

    /// <summary>
    /// The web variant adds a URL root and a URL path to the shared form fields.
    /// </summary>
    [DataContract(IsReference = true)]
   public class WebFormDTO : FormDTO
    {
       [DataMember]
       public string UrlPath { get; set; }

       [DataMember]
       public string UrlRoot { get; set; }
    }

   

}
