/*
 * Carries creation and modification times, an operator string and an object state; TaskSeriesDTO
 * embeds it as its AuditFields.
 */
using System;
using System.Runtime.Serialization;

namespace QuaraDex.JPlan.DTO
{
  //单据和系统的操作人、操作时间历史记录与互斥操作检查表
  [DataContract(IsReference = true)]
  public class AuditFieldsDTO
  {
    [DataMember]
    public DateTime CreatTime { get; set; }

    [DataMember]
    public DateTime ModifyTime { get; set; }

    [DataMember]
    public string OP { get; set; }

    [DataMember]
    public ObjectState ObjectState { get; set; }

  }
}
