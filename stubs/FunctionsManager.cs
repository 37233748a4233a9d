// Stand-in for the frame's function manager (DD.FM): shows the complex dialog boxes registered by name.
namespace DD.FM.Architecture
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Function manager of a domain
    /// </summary>
    public class FunctionsManagerBrick
    {
        private readonly Dictionary<string, Func<object[], object[]>> dialogBoxes = new Dictionary<string, Func<object[], object[]>>();

        /// <summary>
        /// Registers a dialog box: it takes the caller's arguments and returns its output arguments, or null when cancelled.
        /// </summary>
        public void RegisterComplexDialogBox(string name, Func<object[], object[]> dialogBox)
        {
            this.dialogBoxes[name] = dialogBox;
        }

        /// <summary>
        /// Shows the dialog box registered under name; element 0 of the result holds its output arguments, none when cancelled.
        /// </summary>
        public object[] DisplayComplexDialogBox(string name, object[] args)
        {
            var output = this.dialogBoxes[name](args);
            return output == null ? new object[0] : new object[] { output };
        }
    }
}
