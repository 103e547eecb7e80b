using System.Collections.Generic;

namespace RalbeMex.Wpf.Extensions.Base
{
    /// <summary>
    /// A view model whose view reports the validation errors of its inputs; it cannot close while
    /// any stands.
    /// </summary>
    public class ViewModelBaseWithUIValidation : ViewModelBase
    {
        private readonly HashSet<string> _validationErrors = new HashSet<string>();

        public bool HasValidationErrors => _validationErrors.Count > 0;

        public void AddValidationError(string error)
        {
            _validationErrors.Add(error);
            OnPropertyChanged(nameof(HasValidationErrors));
        }

        public void RemoveValidationError(string error)
        {
            _validationErrors.Remove(error);
            OnPropertyChanged(nameof(HasValidationErrors));
        }

        public override bool CanClose()
        {
            return !HasValidationErrors && base.CanClose();
        }
    }
}
