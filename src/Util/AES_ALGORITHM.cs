using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.Util
{
    public class AES_ALGORITHM
    {
        public string encryptMessage(string plainText, string key)
        {
            throw new NotImplementedException();
        }

        public string decryptMessage(string cipherText, string key)
        {
            throw new NotImplementedException();
        }
    }
}
