/*
 * Serializable personality template, identified by a Guid and carrying a name, description and
 * icon; UserDTO.UserPersonality holds one.
 */
using System;
using System.Runtime.Serialization;

namespace QuaraDex.JPlan.DTO.Authentication
{
    /// <summary>
    /// 个性化模板
    /// </summary>
    [DataContract(IsReference = true)]
    public class UserPersonalityDTO
    {
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string IconPath { get; set; }
    }
}
