/*
 * Base for users, whose subclasses supply the authorization code and a Validate that reports
 * problems keyed by UserValidatorErrorType.
 */
using RenlaTro.Common.Annotations;
using RenlaTro.DomainModel.Validators;

namespace RenlaTro.DomainModel.Entities
{
    public abstract class User
    {
        [UsedImplicitly]
        public int Id { get; set; }
        public string Email { get; set; }
        public abstract string AuthorizationCode { get; set; }
        public System.DateTime LastLoginDate { get; set; }
        public abstract UserValidationResult Validate();
    }
}
