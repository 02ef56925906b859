/*
 * Four distinct values: 部门 0, 岗位 1, 组 2 and User 3; each later English name is an alias of an
 * earlier value.
 */
namespace QuaraDex.JPlan.DTO.CustomModel
{
    /// <summary>
    /// 组织类型；英文名是同一值的别名
    /// </summary>
    public enum OrganizationType
    {
        部门,
        岗位,
        组,
        User,
        Department = 部门,
        DepartOu = 部门,
        Position = 岗位,
        Post = 岗位,
        Group = 组,
        WorkGroup = 组
    }
}
