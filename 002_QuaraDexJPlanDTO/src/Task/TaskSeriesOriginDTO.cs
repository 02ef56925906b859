/*
 * Describes the starting point of a task series: a name, an initialization expression held as
 * text, and a client type as an integer. The target form and the app are each given by a string id
 * and by an object. TargetForm is typed FormDTO, so it can carry a WebFormDTO or an SLFormDTO.
 */
using System.Runtime.Serialization;
using QuaraDex.JPlan.DTO.App;

namespace QuaraDex.JPlan.DTO.Task
{
    [DataContract(IsReference = true)]
    public class TaskSeriesOriginDTO
    {
        [DataMember]
        public string Id { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string InitializeExpr { get; set; }
        [DataMember]
        public int ClientTypeInt { get; set; }
        [DataMember]
        public string TargetFormId { get; set; }
        [DataMember]
        public string AppId { get; set; }
        [DataMember]
        public ObjectState ObjectState { get; set; }
        [DataMember]
        public AppDTO App { get; set; }
        [DataMember]
        public FormDTO TargetForm { get; set; }
    }
}
