/*
 * Carries the outcome of a validation as a success flag and a message. The factories fix the flag:
 * valid with an empty message, valid with a message, or not valid with a message. The generic form
 * also returns an object produced by the check.
 */
namespace Correio.Api.Models
{
    public class ValidationResult
    {
        public bool IsValid { get; set; }
        public string Message { get; set; }

        public ValidationResult(bool valid, string infoMsg){
            IsValid = valid;
            Message = infoMsg;
        }


        public static ValidationResult ValidResult()
        {
            return new ValidationResult(true, string.Empty);
        }
        public static ValidationResult ValidResult(string msg)
        {
            return new ValidationResult(true, msg);
        }
        public static ValidationResult NotValidResult(string msg)
        {
            return new ValidationResult(false, msg);
        }
    }

    public class ValidationResult<T>
    {
        public bool IsValid { get; set; }
        public string Message { get; set; }
        public T ResultObject { get; set; }

        public ValidationResult(bool valid, string infoMsg, T result)
        {
            IsValid = valid;
            Message = infoMsg;
            ResultObject = result;
        }

        /// <summary>
        /// Shortcut for a successful result: valid, with an empty message and the given object.
        /// </summary>
        public ValidationResult(T result)
        {
            IsValid = true;
            Message = "";
            ResultObject = result;
        }
    }
}
