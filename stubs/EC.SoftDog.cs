// Stand-in for the EC.SoftDog dongle check, which no registry here serves.
// It ALWAYS refuses: CheckBz is false and both machine fields are empty. No key, setting,
// environment variable or date makes it pass.
using System;

namespace EC.SoftDog
{
    public class CheckDogInfo
    {
        public bool CheckBz;
        public string Machince_Sn = "";
        public string Machine_No = "";
    }

    public class SoftDog
    {
        public CheckDogInfo CheckSoftDog(DateTime now)
        {
            return new CheckDogInfo { CheckBz = false, Machince_Sn = "", Machine_No = "" };
        }
    }
}
