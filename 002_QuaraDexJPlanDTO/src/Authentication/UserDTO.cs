/*
 * Serializable user record that extends UserAndOuDTO with contact details, status flags, a
 * personality template and the user's organizations. Every member is virtual, so subclasses can
 * override any of them. Organizations starts as an empty list, but its setter accepts null, so
 * readers such as OnLineUserManage.DoEvent still check for null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace QuaraDex.JPlan.DTO.Authentication
{
    /// <summary>
    /// 用户
    /// </summary>
    [DataContract(IsReference = true)]
    public class UserDTO : UserAndOuDTO
    {
        [DataMember]
        public virtual string DisplayName { get; set; }

        /// <summary>
        /// 密码的MD5文本
        /// </summary>
        [DataMember]
        public virtual string Password { get; set; }

        [DataMember]
        public virtual string Email { get; set; }

        [DataMember]
        public virtual string OfficePhone { get; set; }

        [DataMember]
        public virtual string Mobile { get; set; }

        [DataMember]
        public virtual string IM { get; set; }

        [DataMember]
        public virtual string IconPath { get; set; }

        [DataMember]
        public virtual string IsOnline { get; set; }

        [DataMember]
        public virtual bool IsDisabled { get; set; }

        /// <summary>
        /// Null until a template is chosen; MainPage opens the chooser after login when this is
        /// null.
        /// </summary>
        [DataMember]
        public virtual UserPersonalityDTO UserPersonality { get; set; }

        /// <summary>
        /// Starts empty so callers can add without a null check.
        /// </summary>
        private List<OrganizationDTO> _Organizations = new List<OrganizationDTO>();
        [DataMember]
        public virtual List<OrganizationDTO> Organizations
        {
            get { return _Organizations; }
            set { _Organizations = value; }
        }
    }
}
