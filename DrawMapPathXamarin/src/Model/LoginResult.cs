/*
 * LoginScreen deserialises the login reply into LoginResultObject and stores result[0].plate_no
 * under "UserID".
 */
using System.Collections.Generic;

namespace DrawMapPathXamarin.Model
{
    public class LoginResult
    {
        public string plate_no { get; set; }
    }

    class LoginResultObject
    {
        public List<LoginResult> result { get; set; }
    }
}
