using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using MiroTro.Data.Model.Common.Users;

namespace MiroTro.App.Base.Dto
{
    /// <summary>
    /// Specifies that a data field value is a user name and provides an enhanced validation for user names
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class UserNameAttribute : ValidationAttribute
    {
        /// <summary>
        /// Regex for name's validation
        /// </summary>
        public const string NameRegex = @"^[\p{L}\p{N}_.-]*$"; //Allow unicode chars, numbers and -, _ and . chars

        /// <summary>
        /// Checks name a value of the data field
        /// </summary>
        public override bool IsValid(object value)
        {
            // The cast throws if a non-string value is passed.
            var name = (string)value;

            // Nothing to check if name is null (use the RequiredAttribute for this).
            if (name is null)
            {
                return true;
            }

            // Check against pattern.
            var match = Regex.Match(name, NameRegex);
            if (!match.Success)
            {
                return false;
            }

            // Check length
            var nameLength = name.Length;
            if (nameLength < UserConstants.MinUserNameLength || nameLength > UserConstants.MaxUserNameLength)
            {
                return false;
            }

            return true;
        }
    }
}
