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
                    Sid = CurrentSid()
                };
            }
        }

        /// <summary>
        /// The process's Windows security identifier; null where the runtime has none (Mono on
        /// Linux), so the user is still described by name.
        /// </summary>
        private static String CurrentSid()
        {
            try
            {
                return WindowsIdentity.GetCurrent().User.ToString();
            }
            catch (NotImplementedException)
            {
                return null;
            }
        }

        public String Name { get; set; }
        public int? Uid { get; set; }

        public String Sid { get; set; }

        public OsTypeEnum Os { get; set; }
    }
}
