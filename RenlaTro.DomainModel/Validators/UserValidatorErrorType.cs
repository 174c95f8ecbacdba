/*
 * Keys for UserValidationResult.Errors, naming which value failed validation.
 */
namespace RenlaTro.DomainModel.Validators
{
    public enum UserValidatorErrorType
    {
        Email,
        Password,
        AccessToken
    }
}
