// TEMPORARY: compile placeholders; the Frame helper replaces every member here and deletes this file.
namespace Frame
{
    using System;
    using System.Windows.Forms;
    public partial class TextNumBox { private void TextNumBox_KeyPress(object s, KeyPressEventArgs e) { } private void TextNumBox_KeyDown(object s, KeyEventArgs e) { } }
}
namespace Frame.MyControls
{
    using System.Windows.Forms;
    public partial class MyDateBox { private void MyDateBox_KeyUp(object s, KeyEventArgs e) { } private void MyDateBox_KeyDown(object s, KeyEventArgs e) { } }
}
