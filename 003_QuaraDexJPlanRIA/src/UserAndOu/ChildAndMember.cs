/*
 * Holds an Id, a SoleName, a Name and a Type as plain get/set pairs over private fields, with no
 * validation or change notification. The parameterless constructor sets nothing, so every string
 * starts as null.
 */
using System;

namespace QuaraDex.JPlan.RIA.UserAndOu
{
    public class ChildAndMember
    {
        public ChildAndMember()
        {
        }

        private Guid _id;
        public Guid Id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _soleName;
        public string SoleName
        {
            get { return _soleName; }
            set { _soleName = value; }
        }
        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _type;
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
    }
}
