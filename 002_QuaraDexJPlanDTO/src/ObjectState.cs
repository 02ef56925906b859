namespace QuaraDex.JPlan.DTO
{
    /// <summary>
    /// 对象状态
    /// </summary>
    public enum ObjectState
    {
        Unchanged
    }
}
