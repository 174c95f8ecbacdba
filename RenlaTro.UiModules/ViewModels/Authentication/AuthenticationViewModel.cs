namespace RenlaTro.UiModules.ViewModels.Authentication
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using RenlaTro.DomainModel.Entities;
    using RenlaTro.DomainModel.Validators;
    using RenlaTro.Wpf.Infrastructure;

    /// <summary>
    /// What the login and sign-up forms share: e-mail, password, the server's error and the field errors,
    /// which views read through IDataErrorInfo, keyed by field name.
    /// </summary>
    public abstract class AuthenticationViewModel : ViewModelBase, IDataErrorInfo
    {
        private string _email;
        private string _password;
        private string _authErrorMessage;

        protected AuthenticationViewModel(string displayName)
            : base(displayName)
        {
            ValidationErrors = new Dictionary<string, string>();
        }

        /// <summary>
        /// The user made of the form's fields.
        /// </summary>
        protected abstract User CurrentUser { get; }

        public string Email
        {
            get { return _email; }
            set
            {
                _email = value;
                ClearValidationError(UserValidatorErrorType.Email.ToString());
            }
        }

        public string Password
        {
            get { return _password; }
            set
            {
                _password = value;
                ClearValidationError(UserValidatorErrorType.Password.ToString());
            }
        }

        public string AuthErrorMessage
        {
            get { return _authErrorMessage; }
            set
            {
                _authErrorMessage = value;
                RaisePropertyChanged(() => AuthErrorMessage);
            }
        }

        public IDictionary<string, string> ValidationErrors { get; private set; }

        public string this[string columnName]
        {
            get
            {
                string error;
                return ValidationErrors.TryGetValue(columnName, out error) ? error : null;
            }
        }

        public string Error
        {
            get { return string.Join(Environment.NewLine, ValidationErrors.Values); }
        }

        /// <summary>
        /// Sets each field's error from the user's own validation and removes the errors that are gone.
        /// </summary>
        protected virtual void Validate()
        {
            var validationResult = CurrentUser.Validate();
            foreach (UserValidatorErrorType errorType in Enum.GetValues(typeof(UserValidatorErrorType)))
            {
                string error;
                if (validationResult.Errors != null && validationResult.Errors.TryGetValue(errorType, out error))
                    ValidationErrors[errorType.ToString()] = error;
                else
                    ValidationErrors.Remove(errorType.ToString());
            }

            RaisePropertyChanged(() => Email);
            RaisePropertyChanged(() => Password);
        }

        /// <summary>
        /// An edited field loses its error until the next validation.
        /// </summary>
        protected void ClearValidationError(string fieldName)
        {
            ValidationErrors.Remove(fieldName);
            RaisePropertyChanged(fieldName);
        }
    }
}
