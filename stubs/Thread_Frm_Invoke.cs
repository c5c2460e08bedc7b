// Stand-in for the Thread_Frm_Invoke helper library, which no registry here serves: the program only
// constructs it with its main form.
using System.Windows.Forms;

namespace Thread_Frm_Invoke
{
    public class Thread_Frm_Invoke
    {
        private readonly Form _form;

        public Thread_Frm_Invoke(Form form)
        {
            _form = form;
        }
    }
}
