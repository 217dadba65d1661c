/*
 * The outcome of a plate save: whether it worked, and an error message.
 */
namespace Plate3
{
    public class PlateSaveResult
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
    }
}
