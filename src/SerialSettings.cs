/*
 * Holds connection settings as public fields with no logic or validation; all are strings except
 * one integer count.
 */
namespace EVA_GUI {
    internal class SerialSettings {
        
        public string ComType;
        
        public string baud;
        
        public string dataBits;
        
        public string parity;
        
        public string stopBits;
        
        public string Portname;
        
        public string IPAddress;
        
        public int numOfGuns;
    }
}
