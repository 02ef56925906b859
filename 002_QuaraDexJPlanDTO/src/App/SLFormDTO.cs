/*
 * Form variant that adds a class name and an assemble path to the shared form fields.
 */
using System.Runtime.Serialization;

namespace QuaraDex.JPlan.DTO.App
{
    [DataContract(IsReference = true)]
    public class SLFormDTO:FormDTO
    {
        [DataMember]
        public string ClassName { get; set; }
       
        [DataMember]
        public string AssemblePath { get; set; }
    }


}
