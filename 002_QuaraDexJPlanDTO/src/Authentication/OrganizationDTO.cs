using System.Collections.Generic;
using QuaraDex.JPlan.DTO.CustomModel;
using System;
using System.Runtime.Serialization;

namespace QuaraDex.JPlan.DTO.Authentication
{
    /// <summary>
    /// Derived kinds must stay listed as KnownType or they fail to deserialize through this base.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(DepartmentDTO))]
    [KnownType(typeof(WorkGroupDTO))]
    [KnownType(typeof(PositionDTO))]
    public class OrganizationDTO : UserAndOuDTO
    {
        /**********************************各种实体类添加或修改节点的公用方法和属性**********************************/

        //部门编号的格式为“XXX-XXX-XXX”(不区分大小写) 并且Code必须大于等于2个部门的编码Ou_Length
        public const Int32 Ou_Length = 3;

        [DataMember]
        public virtual string SortName { get; set; }
        /// <summary>
        /// 编号,建议编号使用大写的单词
        /// </summary>
        [DataMember]
        public virtual string Code { get; set; }

        private string _ParentCode;
        [DataMember]
        public virtual string ParentCode
        {
            get
            {
                // Derives the parent code by cutting the last Ou_Length characters and the separator
                // before them, e.g. "ABC-DEF" gives "ABC" and "001002" gives "001"; a Code of
                // Ou_Length characters or fewer is a root, whose parent code is "".
                if (string.IsNullOrEmpty(_ParentCode) && !string.IsNullOrEmpty(Code))
                    return Code.Length > Ou_Length ? Code.Substring(0, Code.Length - Ou_Length).TrimEnd('-') : "";
                // An explicitly set parent code always wins over the derived one.
                return _ParentCode;
            }
            set { _ParentCode = value; }
        }

        [DataMember]
        public virtual bool IsDisabled { get; set; }


        /// <summary>
        /// Null means a root organisation with no parent.
        /// </summary>
        [DataMember]
        public virtual Guid? ParentId { get; set; }
        /// <summary>
        /// 部门类型
        /// </summary>
        [DataMember]
        public virtual OrganizationType OuType { get; set; }
        /// <summary>
        /// 子集合（逆向）
        /// </summary>
        [DataMember]
        public virtual List<OrganizationDTO> Children { get; set; }
        /// <summary>
        /// 父对象（逆向）
        /// </summary>		
        [DataMember]
        public virtual OrganizationDTO Parent { get; set; }


    }
}
