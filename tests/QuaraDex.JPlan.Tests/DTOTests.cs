/*
 * Checks the organization and user DTOs. It covers the ParentCode property derived from Code, and
 * DataContractSerializer round trips. Those round trips must bring back derived types through
 * base-typed declarations and keep shared and circular references as single instances.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using QuaraDex.JPlan.DTO.Authentication;
using QuaraDex.JPlan.DTO.CustomModel;
using Xunit;

namespace QuaraDex.JPlan.Tests
{
    public class DTOTests
    {
        /// <summary>
        /// Serializes to an in-memory stream and reads it back as T, so the tests see only what the
        /// data contract carries. Rewinding to position 0 is needed because WriteObject leaves the
        /// stream at its end.
        /// </summary>
        static T RoundTrip<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void ParentCodeIsDerivedFromCodeUnlessSetExplicitly()
        {
            var ou = new OrganizationDTO { Code = "ABC-DEF" };
            // Expected cases: "ABC-DEF" gives "ABC", "001002" gives "001", and a two-character
            // code gives an empty string. An explicit assignment later wins over the derived
            // value, and an object with no Code gives null.
            Assert.Equal("ABC", ou.ParentCode);
            Assert.Equal("001", new OrganizationDTO { Code = "001002" }.ParentCode);
            Assert.Equal("", new OrganizationDTO { Code = "AB" }.ParentCode);

            ou.ParentCode = "XYZ";
            Assert.Equal("XYZ", ou.ParentCode);

            Assert.Null(new OrganizationDTO().ParentCode);
        }

        [Fact]
        public void OrganizationTreeRoundTripsThroughItsBaseTypes()
        {
            var root = new DepartmentDTO { Id = Guid.NewGuid(), SoleName = "总部", Code = "HQ", OuType = OrganizationType.Department };
            var position = new PositionDTO { Id = Guid.NewGuid(), SoleName = "经理", Code = "HQ-MGR", OuType = OrganizationType.Post, Parent = root, ParentId = root.Id };
            var group = new WorkGroupDTO { Id = Guid.NewGuid(), SoleName = "项目组", Code = "HQ-GRP", OuType = OrganizationType.Group, Parent = root, ParentId = root.Id };
            root.Children = new List<OrganizationDTO> { position, group };

            // Only root and position are in the list, and the group is reachable only through
            // root.Children. Parent links make the graph cyclic, so the round trip must handle
            // cycles and resolve each element's runtime type through the UserAndOuDTO declaration.
            var list = RoundTrip(new List<UserAndOuDTO> { root, position });

            var rootBack = Assert.IsType<DepartmentDTO>(list[0]);
            var positionBack = Assert.IsType<PositionDTO>(list[1]);
            // Assert.Same requires the position in the list and the one in root's children to come
            // back as one instance, not two copies.
            Assert.Same(positionBack, rootBack.Children[0]);
            Assert.Same(rootBack, positionBack.Parent);
            Assert.IsType<WorkGroupDTO>(rootBack.Children[1]);
            Assert.Same(rootBack, rootBack.Children[1].Parent);
            // OuType was set as Post and Group but is compared with 岗位 and 组, so the test relies
            // on those names meaning the same enum values.
            Assert.Equal(OrganizationType.岗位, positionBack.OuType);
            Assert.Equal(OrganizationType.组, rootBack.Children[1].OuType);
            // "HQ" must be derived from the round-tripped code "HQ-MGR", since ParentCode itself
            // was never set here.
            Assert.Equal("HQ", positionBack.ParentCode);
        }

        [Fact]
        public void UserRoundTripsWithRolesAndOrganizations()
        {
            var dept = new DepartmentDTO { Id = Guid.NewGuid(), SoleName = "研发部", OuType = OrganizationType.部门 };
            var user = new UserDTO { Id = Guid.NewGuid(), SoleName = "zhangsan", DisplayName = "张三", IsOnline = "" };
            user.Roles.Add(new RoleMemberDTO { RoleId = "Admin", OrganizationRangeId = dept.Id });
            user.Organizations.Add(dept);
            // The same department is added twice, so the check below requires both entries to come
            // back as one shared instance.
            user.Organizations.Add(dept);

            var back = Assert.IsType<UserDTO>(RoundTrip<UserAndOuDTO>(user));

            Assert.Equal("张三", back.DisplayName);
            Assert.Equal("Admin", back.Roles[0].RoleId);
            Assert.Equal(dept.Id, back.Roles[0].OrganizationRangeId);
            Assert.IsType<DepartmentDTO>(back.Organizations[0]);
            Assert.Same(back.Organizations[0], back.Organizations[1]);
        }
    }
}
