using Bratatia.Client.Console.Utils;
using System;
using System.Security.Principal;

namespace Bratatia.Client.Console.Models.Data
{
    public class UserDescription
    {
        /// <summary>
        /// Builds a new instance on every read from the current process identity. Uid stays null
        /// because only Name, Os and Sid are set.
        /// </summary>
        public static UserDescription Current
        {
            get
            {
                return new UserDescription
                {
                    Name = Environment.UserName,
                    Os = OsTypeEnum.Windows,
                    Sid = WindowsIdentity.GetCurrent().User.ToString()
                };
            }
        }

        public String Name { get; set; }
        public int? Uid { get; set; }

        public String Sid { get; set; }

        public OsTypeEnum Os { get; set; }
    }
}
