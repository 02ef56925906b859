/*
 * Describes an application for data contract serialization: its id, name, remarks, default
 * assemble path, icon, ordering number, disabled flag, and its lists of forms and navigations.
 * IsReference makes the serializer write each instance once and refer back to it, so an app
 * reached from several task series origins stays a single object.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using QuaraDex.JPlan.DTO.Task;


namespace QuaraDex.JPlan.DTO.App
{
    [DataContract(IsReference = true)]
    public class AppDTO
    {
        [DataMember]
		public string Id { get; set; }
        [DataMember]
		public string Name { get; set; }
        [DataMember]
		public string Remarks { get; set; }
        [DataMember]
		public string DefaultAssemblePath { get; set; }

        private bool _isDisabled = false;
        [DataMember]
		public bool IsDisabled 
        {
            get { return _isDisabled; }
            set { _isDisabled = value; }
        }

        [DataMember]
        public string IconPath { get; set; }

          [DataMember]
        public int OrderNumber { get; set; }


        /// <summary>
        /// A new instance starts with an empty list, so callers can Add to it without creating one
        /// first. The setter accepts any list, including null.
        /// </summary>
        private List<FormDTO> _forms = new List<FormDTO>();
        [DataMember]
        public List<FormDTO> Forms 
        {
            get { return _forms; }
            set { _forms = value; }
        }

        private List<NavigationDTO> _navigations = new List<NavigationDTO>();
        [DataMember]
        public List<NavigationDTO> Navigations
        {
            get { return _navigations; }
            set { _navigations = value; }
        } 
    }


}
