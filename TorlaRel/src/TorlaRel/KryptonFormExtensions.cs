using ComponentFactory.Krypton.Toolkit;

namespace TorlaRel
{
    public static class KryptonFormExtensions
    {
        /// <summary>Hides the form's minimise caption button.</summary>
        public static void MinButtonSpecDisable(this KryptonForm form)
        {
            form.MinimizeBox = false;
        }

        /// <summary>Hides the form's maximise caption button.</summary>
        public static void MaxButtonDisable(this KryptonForm form)
        {
            form.MaximizeBox = false;
        }
    }
}
