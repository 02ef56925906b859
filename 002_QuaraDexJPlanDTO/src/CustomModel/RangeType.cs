namespace QuaraDex.JPlan.DTO.CustomModel
{
    /// <summary>
    /// 权限的范围类型
    /// </summary>
    public enum RangeType
    {
    }
}
