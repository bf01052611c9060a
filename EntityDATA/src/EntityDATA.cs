using System;

namespace EntityDATA
{
    public class EntityDATA
    {
        private MainEncrypt mainEncrypt = new MainEncrypt();
        private RegistrationKeyForm registrationKeyForm;

        // Returns the registration value: "_TIMER0_V2" licensed, "_TIMER0_V0" or "_TIMER0_V1" not.
        public string registr()
        {
            return mainEncrypt.DAF_Params();
        }

        // The form hides itself on close, so one instance serves every call.
        public void registrShow()
        {
            if (registrationKeyForm == null)
                registrationKeyForm = new RegistrationKeyForm();
            registrationKeyForm.timersDestructor = registr();
            registrationKeyForm.Show();
            registrationKeyForm.BringToFront();
        }
    }
}
