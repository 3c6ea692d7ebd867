/*
 * Window settings for a form: caption, function name, and flags defaulting to isModalWindow false
 * and isMdiWindow true.
 */
namespace Frame
{
    public class ControlParameters
    {
        public string Caption = "";
        public string FunctionName = "";
        public bool isModalWindow = false;
        public bool isMdiWindow = true;
    }
}
