/*
 * Base UserControl for the filter controls. It holds a designer components container that Dispose
 * releases, when one exists and disposing is true, before the UserControl cleanup runs. The filter
 * controls here declare their own components field and Dispose override.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace PWComunications.Common.Filter
{
    public class BaseUserControl : UserControl
    {
        #region Members
        private System.ComponentModel.IContainer components;
        #endregion

        #region Constructor
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BaseUserControl()
        {

        }
        #endregion

        #region Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BaseUserControl_Load(object sender, EventArgs e)
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
        }

        #endregion
    }
}
