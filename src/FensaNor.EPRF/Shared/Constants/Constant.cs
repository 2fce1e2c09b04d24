using Radzen;

namespace FensaNor.EPRF.Shared.Constants
{
    public static class Constant
    {
        /// <summary>Options of the small pick dialogs.</summary>
        public static DialogOptions DialogOptions => new()
        {
            Width = "700px",
            Resizable = true,
            Draggable = true,
            CloseDialogOnEsc = true
        };

        /// <summary>Options of the dialog that holds a whole form.</summary>
        public static DialogOptions FullScreenDialogOptions => new()
        {
            Width = "100vw",
            Height = "100vh",
            Style = "max-width:100vw; max-height:100vh; margin:0;",
            CloseDialogOnEsc = false
        };
    }
}
