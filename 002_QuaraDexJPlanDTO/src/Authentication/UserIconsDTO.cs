/*
 * Pairs an integer icon id with the path of that icon.
 */
using System.Runtime.Serialization;

namespace QuaraDex.JPlan.DTO.Authentication
{
    [DataContract(IsReference = true)]
    public class UserIconsDTO
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string Path { get; set; }
    }
}
