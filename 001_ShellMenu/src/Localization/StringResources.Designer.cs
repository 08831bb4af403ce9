namespace Localization {
    using System.Runtime.InteropServices;
    
    
    [StructLayout(LayoutKind.Auto,CharSet=CharSet.Auto)]
    internal class StringResources {
        internal static byte[] encodedData;
        
        internal static string[] decodedStrings;
        
        private static string DecodeString(int index, int offset, int count) {
            string value = System.Text.Encoding.UTF8.GetString(encodedData, offset, count);
            decodedStrings[index] = value;
            return value;
        }

        static StringResources() {
            decodedStrings = new string[38];
            encodedData = new byte[] {132, 202, 216, 194, 128, 197, 205, 223, 140, 199, 197, 217, 231, 247, 239, 133, 255, 218, 203, 192, 158, 235, 211, 210, 222, 252, 192, 212, 216, 151, 195, 220, 254, 227, 168, 200, 222, 196, 172, 200, 227, 240, 249, 161, 210, 232, 235, 233, 198, 218, 246, 253, 236, 240, 245, 249, 223, 242, 254, 248, 240, 242, 231, 225, 196, 147, 133, 133, 178, 142, 156, 134, 150, 140, 143, 141, 200, 158, 137, 137, 185, 148, 149, 137, 151, 147, 153, 221, 179, 163, 187, 222, 188, 182, 166, 213, 189, 162, 188, 161, 238, 142, 156, 134, 226, 134, 161, 178, 191, 231, 144, 170, 181, 183, 155, 182, 179, 175, 181, 177, 183, 243, 148, 148, 142, 247, 163, 188, 94, 67, 8, 104, 126, 100, 12, 104, 67, 80, 89, 1, 114, 72, 75, 73, 126, 94, 91, 86, 83, 79, 85, 81, 87, 19, 71, 88, 66, 95, 20, 116, 90, 64, 40, 76, 111, 124, 117, 45, 86, 108, 111, 109, 92, 110, 116, 100, 118, 114, 127, 119, 62, 104, 117, 105, 122, 51, 81, 65, 93, 55, 81, 116, 25, 18, 72, 61, 1, 0, 0, 62, 11, 4, 14, 65, 17, 14, 16, 13, 90, 58, 40, 50, 94, 58, 29, 14, 11, 83, 36, 30, 25, 27, 61, 27, 57, 63, 41, 37, 34, 111, 59, 36, 54, 43, 96, 0, 22, 12, 100, 0, 59, 40, 33, 121, 10, 48, 51, 49, 17, 59, 53, 50, 61, 119, 53, 57, 195, 204, 198, 196, 203, 193, 216, 141, 213, 202, 212, 201, 134, 230, 244, 238, 154, 254, 217, 202, 199, 159, 232, 210, 221, 223, 241, 225, 253, 151, 241, 212, 249, 242, 168, 221, 225, 224, 224, 163, 231, 251, 229, 224, 246, 236, 225, 228, 233, 226, 236, 246, 241, 243, 178, 248, 234, 246, 241, 225, 253, 242, 245, 230, 147, 159, 135, 134, 130, 193, 137, 149, 135, 195, 137, 146, 198, 138, 141, 150, 137, 146, 150, 158, 208, 223, 181, 155, 210, 138, 159, 132, 214, 154, 155, 131, 175, 175, 232, 189, 166, 170, 236, 168, 186, 166, 236, 225, 191, 168, 177, 229, 180, 190, 189, 189, 254, 171, 179, 253, 160, 182, 185, 191, 165, 163, 181, 185, 70, 11, 92, 65, 75, 15, 95, 69, 71, 79, 76, 1, 67, 95, 80, 64, 84, 72, 81, 86, 80, 31, 83, 83, 18, 114, 96, 122, 22, 114, 85, 70, 115, 43, 92, 102, 97, 99, 44, 47, 32, 95, 45, 98, 43, 116, 105, 100, 55, 127, 53, 120, 51, 108, 49, 116, 63, 112, 113, 117, 115, 111, 112, 112, 18, 8, 7, 4, 4, 14, 26, 12, 16, 16, 26, 62, 83, 4, 12, 14, 27, 23, 17, 30, 16, 12, 17, 28, 30, 31, 2, 2, 12, 40, 21, 5, 33, 46, 41, 58, 55, 59, 35, 34, 46, 42, 35, 46, 40, 53, 55, 63, 5, 56, 55, 52, 45, 50, 61, 49, 62, 33, 35, 43, 9, 51, 49, 54, 217, 198, 201, 197, 194, 221, 223, 215, 253, 202, 206, 210, 210, 198, 200, 201, 201, 214, 217, 213, 210, 205, 207, 199, 237, 192, 217, 214, 216, 214, 196, 222, 249, 230, 233, 229, 226, 253, 255, 247, 221, 249, 233, 241, 231, 235, 237, 226, 244};
            for (int index = 0; (index < encodedData.Length); index = (index + 1)) {
                encodedData[index] = ((byte)((encodedData[index] ^ index) ^ 170));
            }
        }
        
        public static string GetResourceString00() {
            return decodedStrings[0] ?? DecodeString(0, 0, 4);
        }

        public static string GetResourceString01() {
            return decodedStrings[1] ?? DecodeString(1, 4, 4);
        }

        public static string GetResourceString02() {
            return decodedStrings[2] ?? DecodeString(2, 8, 4);
        }

        public static string GetResourceString03() {
            return decodedStrings[3] ?? DecodeString(3, 12, 13);
        }

        public static string GetResourceString04() {
            return decodedStrings[4] ?? DecodeString(4, 25, 23);
        }

        public static string GetResourceString05() {
            return decodedStrings[5] ?? DecodeString(5, 48, 20);
        }

        public static string GetResourceString06() {
            return decodedStrings[6] ?? DecodeString(6, 68, 12);
        }

        public static string GetResourceString07() {
            return decodedStrings[7] ?? DecodeString(7, 80, 34);
        }

        public static string GetResourceString08() {
            return decodedStrings[8] ?? DecodeString(8, 114, 30);
        }

        public static string GetResourceString09() {
            return decodedStrings[9] ?? DecodeString(9, 144, 28);
        }

        public static string GetResourceString10() {
            return decodedStrings[10] ?? DecodeString(10, 172, 27);
        }

        public static string GetResourceString11() {
            return decodedStrings[11] ?? DecodeString(11, 199, 23);
        }

        public static string GetResourceString12() {
            return decodedStrings[12] ?? DecodeString(12, 222, 26);
        }

        public static string GetResourceString13() {
            return decodedStrings[13] ?? DecodeString(13, 248, 34);
        }

        public static string GetResourceString14() {
            return decodedStrings[14] ?? DecodeString(14, 282, 17);
        }

        public static string GetResourceString15() {
            return decodedStrings[15] ?? DecodeString(15, 299, 15);
        }

        public static string GetResourceString16() {
            return decodedStrings[16] ?? DecodeString(16, 314, 108);
        }

        public static string GetResourceString17() {
            return decodedStrings[17] ?? DecodeString(17, 422, 2);
        }

        public static string GetResourceString18() {
            return decodedStrings[18] ?? DecodeString(18, 424, 1);
        }

        public static string GetResourceString19() {
            return decodedStrings[19] ?? DecodeString(19, 425, 1);
        }

        public static string GetResourceString20() {
            return decodedStrings[20] ?? DecodeString(20, 426, 2);
        }

        public static string GetResourceString21() {
            return decodedStrings[21] ?? DecodeString(21, 428, 0);
        }

        public static string GetResourceString22() {
            return decodedStrings[22] ?? DecodeString(22, 428, 4);
        }

        public static string GetResourceString23() {
            return decodedStrings[23] ?? DecodeString(23, 432, 2);
        }

        public static string GetResourceString24() {
            return decodedStrings[24] ?? DecodeString(24, 434, 2);
        }

        public static string GetResourceString25() {
            return decodedStrings[25] ?? DecodeString(25, 436, 2);
        }

        public static string GetResourceString26() {
            return decodedStrings[26] ?? DecodeString(26, 438, 2);
        }

        public static string GetResourceString27() {
            return decodedStrings[27] ?? DecodeString(27, 440, 3);
        }

        public static string GetResourceString28() {
            return decodedStrings[28] ?? DecodeString(28, 443, 3);
        }

        public static string GetResourceString29() {
            return decodedStrings[29] ?? DecodeString(29, 446, 6);
        }

        public static string GetResourceString30() {
            return decodedStrings[30] ?? DecodeString(30, 452, 4);
        }

        public static string GetResourceString31() {
            return decodedStrings[31] ?? DecodeString(31, 456, 18);
        }

        public static string GetResourceString32() {
            return decodedStrings[32] ?? DecodeString(32, 474, 19);
        }

        public static string GetResourceString33() {
            return decodedStrings[33] ?? DecodeString(33, 493, 12);
        }

        public static string GetResourceString34() {
            return decodedStrings[34] ?? DecodeString(34, 505, 12);
        }

        public static string GetResourceString35() {
            return decodedStrings[35] ?? DecodeString(35, 517, 16);
        }

        public static string GetResourceString36() {
            return decodedStrings[36] ?? DecodeString(36, 533, 16);
        }

        public static string GetResourceString37() {
            return decodedStrings[37] ?? DecodeString(37, 549, 12);
        }
    }
}
