/*
 * Groups a list of tasks into a named series with audit fields and an object state. It links the
 * series to its origin both by the string TaskSeriesOriginID and by the TaskSeriesOrigin object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace QuaraDex.JPlan.DTO.Task
{
  [DataContract(IsReference = true)]
  public class TaskSeriesDTO
  {

    [DataMember]
    public Guid Id { get; set; }

    [DataMember]
    public string Name { get; set; }

    [DataMember]
    public string TaskSeriesOriginID { get; set; }


   
    [DataMember]
    public ObjectState ObjectState { get; set; }

    [DataMember]
    public AuditFieldsDTO AuditFields { get; set; }

    [DataMember]
    public List<TaskDTO> Tasks { get; set; }

     [DataMember]
     public TaskSeriesOriginDTO TaskSeriesOrigin  { get; set; }
  }
}
