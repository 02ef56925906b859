using System.Runtime.Serialization;

namespace QuaraDex.JPlan.DTO.Authentication
{
    /// <summary>
    /// 部门
    /// </summary>
    [DataContract(IsReference = true)]
    public class DepartmentDTO : OrganizationDTO
    {
    }

    /// <summary>
    /// 组
    /// </summary>
    [DataContract(IsReference = true)]
    public class WorkGroupDTO : OrganizationDTO
    {
    }

    /// <summary>
    /// 岗位
    /// </summary>
    [DataContract(IsReference = true)]
    public class PositionDTO : OrganizationDTO
    {
    }
}
