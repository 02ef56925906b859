/*
 * Abstract base shared by users and organizations, giving both a Guid id, a sole name and a list
 * of role memberships. Its KnownType entries let a member typed as this base carry either subtype.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace QuaraDex.JPlan.DTO.Authentication
{
    [DataContract(IsReference = true)]
	[KnownType(typeof(UserDTO))]
	[KnownType(typeof(OrganizationDTO))]
    public abstract class UserAndOuDTO
    {
        [DataMember]
        public virtual Guid Id { get; set; }

        [DataMember]
        public virtual string SoleName { get; set; }

        /// <summary>
        /// A new instance starts with an empty role list.
        /// </summary>
        private List<RoleMemberDTO> _Roles = new List<RoleMemberDTO>();
        [DataMember]
        public virtual List<RoleMemberDTO> Roles
        {
            get { return _Roles; }
            set { _Roles = value; }
        }
    }
}
