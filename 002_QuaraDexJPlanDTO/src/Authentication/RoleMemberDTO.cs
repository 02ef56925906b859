/*
 * Serializable role membership: a string role id plus a nullable Guid that, when set, limits the
 * role to one organization.
 */
using System;
using System.Runtime.Serialization;

namespace QuaraDex.JPlan.DTO.Authentication
{
    /// <summary>
    /// 角色成员：角色，及其生效的组织范围（为空时不限范围）
    /// </summary>
    [DataContract(IsReference = true)]
    public class RoleMemberDTO
    {
        [DataMember]
        public string RoleId { get; set; }

        [DataMember]
        public Guid? OrganizationRangeId { get; set; }
    }
}
