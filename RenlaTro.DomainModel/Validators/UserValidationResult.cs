/*
 * Gathers validation messages, one per error type.
 */
using System.Collections.Generic;

namespace RenlaTro.DomainModel.Validators
{
    public class UserValidationResult
    {
        public UserValidationResult()
        {
            Errors = new Dictionary<UserValidatorErrorType, string>();
        }

        /// <summary>
        /// A null Errors dictionary, which the public setter allows, also counts as valid.
        /// </summary>
        public bool IsValid { get { return Errors == null || Errors.Count == 0; } }
        public Dictionary<UserValidatorErrorType, string> Errors { get; set; }
    }
}
