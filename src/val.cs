/*
 * Builds a barcode-font text string from a 13-character code, appending a Code 128 style check
 * character computed modulo 103, and screens user input for allowed characters or e-mail format.
 * The two validators follow one pattern with PubVars: each clears PubVars.validate_message, then
 * on failure stores a Greek warning there and returns a failing result, so callers test the result
 * and then show the message. The barcode method keeps no shared state and rebuilds its lookup
 * table on every call.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing.Printing;
namespace GARBENEX
{
    public static class val
    {
        /// <summary>
        /// Weights the first 13 characters by position, reduces the sum modulo 103 to a check
        /// value, maps that value to one character, and returns a fixed start character, the whole
        /// input, the check character and a fixed stop character.
        /// </summary>
        public static string vg_code_128(string vg_no)
        {
            string bar_code = "";
            // Rows 1 to 36 are used while row 0 and column 0 stay null; each value is the
            // character's ASCII code minus 32, for example '0' (48) gives 16 and 'A' (65) gives
            // 33.
            string[,] lst_code_128 = new string[37, 3];
            // Array Table Code_128
            lst_code_128[1, 1] = "0"; lst_code_128[1, 2] = "16";
            lst_code_128[2, 1] = "1"; lst_code_128[2, 2] = "17";
            lst_code_128[3, 1] = "2"; lst_code_128[3, 2] = "18";
            lst_code_128[4, 1] = "3"; lst_code_128[4, 2] = "19";
            lst_code_128[5, 1] = "4"; lst_code_128[5, 2] = "20";
            lst_code_128[6, 1] = "5"; lst_code_128[6, 2] = "21";
            lst_code_128[7, 1] = "6"; lst_code_128[7, 2] = "22";
            lst_code_128[8, 1] = "7"; lst_code_128[8, 2] = "23";
            lst_code_128[9, 1] = "8"; lst_code_128[9, 2] = "24";
            lst_code_128[10, 1] = "9"; lst_code_128[10, 2] = "25";
            lst_code_128[11, 1] = "A"; lst_code_128[11, 2] = "33";
            lst_code_128[12, 1] = "B"; lst_code_128[12, 2] = "34";
            lst_code_128[13, 1] = "C"; lst_code_128[13, 2] = "35";
            lst_code_128[14, 1] = "D"; lst_code_128[14, 2] = "36";
            lst_code_128[15, 1] = "E"; lst_code_128[15, 2] = "37";
            lst_code_128[16, 1] = "F"; lst_code_128[16, 2] = "38";
            lst_code_128[17, 1] = "G"; lst_code_128[17, 2] = "39";
            lst_code_128[18, 1] = "H"; lst_code_128[18, 2] = "40";
            lst_code_128[19, 1] = "I"; lst_code_128[19, 2] = "41";
            lst_code_128[20, 1] = "J"; lst_code_128[20, 2] = "42";
            lst_code_128[21, 1] = "K"; lst_code_128[21, 2] = "43";
            lst_code_128[22, 1] = "L"; lst_code_128[22, 2] = "44";
            lst_code_128[23, 1] = "M"; lst_code_128[23, 2] = "45";
            lst_code_128[24, 1] = "N"; lst_code_128[24, 2] = "46";
            lst_code_128[25, 1] = "O"; lst_code_128[25, 2] = "47";
            lst_code_128[26, 1] = "P"; lst_code_128[26, 2] = "48";
            lst_code_128[27, 1] = "Q"; lst_code_128[27, 2] = "49";
            lst_code_128[28, 1] = "R"; lst_code_128[28, 2] = "50";
            lst_code_128[29, 1] = "S"; lst_code_128[29, 2] = "51";
            lst_code_128[30, 1] = "T"; lst_code_128[30, 2] = "52";
            lst_code_128[31, 1] = "U"; lst_code_128[31, 2] = "53";
            lst_code_128[32, 1] = "V"; lst_code_128[32, 2] = "54";
            lst_code_128[33, 1] = "W"; lst_code_128[33, 2] = "55";
            lst_code_128[34, 1] = "X"; lst_code_128[34, 2] = "56";
            lst_code_128[35, 1] = "Y"; lst_code_128[35, 2] = "57";
            lst_code_128[36, 1] = "Z"; lst_code_128[36, 2] = "58";
            // VAR For Barcode Calculation
            int num_1 = 0;
            int num_2 = 0;
            int num_3 = 0;
            int num_4 = 0;
            int num_5 = 0;
            int num_6 = 0;
            int num_7 = 0;
            int num_8 = 0;
            int num_9 = 0;
            int num_10 = 0;
            int num_11 = 0;
            int num_12 = 0;
            int num_13 = 0;
            // WHILE FIND CHAR VALUE LOOP
            for (int m = 1; (m < 37); m++)
            {
                // Substring throws ArgumentOutOfRangeException when vg_no is shorter than the
                // position read, and a null vg_no throws NullReferenceException, so callers need
                // at least 13 characters.
                if (vg_no.Substring(0, 1) == lst_code_128[m, 1])
                {
                    num_1 = System.Convert.ToInt16(lst_code_128[m, 2]);
                }
            }
            for (int m = 1; (m < 37); m++)
            {
                if (vg_no.Substring(1, 1) == lst_code_128[m, 1])
                {
                    num_2 = System.Convert.ToInt16(lst_code_128[m, 2]);
                }
            }
            for (int m = 1; (m < 37); m++)
            {
                if (vg_no.Substring(2, 1) == lst_code_128[m, 1])
                {
                    num_3 = System.Convert.ToInt16(lst_code_128[m, 2]);
                }
            }
            for (int m = 1; (m < 37); m++)
            {
                if (vg_no.Substring(3, 1) == lst_code_128[m, 1])
                {
                    num_4 = System.Convert.ToInt16(lst_code_128[m, 2]);
                }
            }
            for (int m = 1; (m < 37); m++)
            {
                if (vg_no.Substring(4, 1) == lst_code_128[m, 1])
                {
                    num_5 = System.Convert.ToInt16(lst_code_128[m, 2]);
                }
            }
            for (int m = 1; (m < 37); m++)
            {
                if (vg_no.Substring(5, 1) == lst_code_128[m, 1])
                {
                    num_6 = System.Convert.ToInt16(lst_code_128[m, 2]);
                }
            }
            for (int m = 1; (m < 37); m++)
            {
                if (vg_no.Substring(6, 1) == lst_code_128[m, 1])
                {
                    num_7 = System.Convert.ToInt16(lst_code_128[m, 2]);
                }
            }
            for (int m = 1; (m < 37); m++)
            {
                if (vg_no.Substring(7, 1) == lst_code_128[m, 1])
                {
                    num_8 = System.Convert.ToInt16(lst_code_128[m, 2]);
                }
            }
            for (int m = 1; (m < 37); m++)
            {
                if (vg_no.Substring(8, 1) == lst_code_128[m, 1])
                {
                    num_9 = System.Convert.ToInt16(lst_code_128[m, 2]);
                }
            }
            for (int m = 1; (m < 37); m++)
            {
                if (vg_no.Substring(9, 1) == lst_code_128[m, 1])
                {
                    num_10 = System.Convert.ToInt16(lst_code_128[m, 2]);
                }
            }
            for (int m = 1; (m < 37); m++)
            {
                if (vg_no.Substring(10, 1) == lst_code_128[m, 1])
                {
                    num_11 = System.Convert.ToInt16(lst_code_128[m, 2]);
                }
            }
            for (int m = 1; (m < 37); m++)
            {
                if (vg_no.Substring(11, 1) == lst_code_128[m, 1])
                {
                    num_12 = System.Convert.ToInt16(lst_code_128[m, 2]);
                }
            }
            // Characters after the 13th are never read here, yet they still appear in the returned
            // string.
            for (int m = 1; (m < 37); m++)
            {
                if (vg_no.Substring(12, 1) == lst_code_128[m, 1])
                {
                    num_13 = System.Convert.ToInt16(lst_code_128[m, 2]);
                }
            }
            // Calculate Check Digit
            int check_digit = 104 + num_1 + (num_2 * 2) + (num_3 * 3) + (num_4 * 4) + (num_5 * 5) + (num_6 * 6) + (num_7 * 7) + (num_8 * 8) + (num_9 * 9) + (num_10 * 10) + (num_11 * 11) + (num_12 * 12) + (num_13 * 13);
            // Calculate Check Char
            int check_char = check_digit % 103;
            // Convert To Code128 Font Characters
            int code128_num = 0;
            // Values 1 to 94 become printable ASCII 33 to 126 by adding 32, so 15 from the example
            // becomes 47, the '/' character.
            if (check_char > 0 && check_char < 95)
            {
                code128_num = check_char + 32;
                char str_check_char = Convert.ToChar(code128_num);

                byte[] bytes_start = new byte[1];
                byte[] bytes_stop = new byte[1];

                // The start and stop characters are single bytes decoded through Windows-1252, the
                // same in both branches.
                bytes_start[0] = 154;
                string str_start = System.Text.Encoding.GetEncoding("Windows-1252").GetString(bytes_start);
                bytes_stop[0] = 156;
                string str_stop = System.Text.Encoding.GetEncoding("Windows-1252").GetString(bytes_stop);

                // The result is three characters longer than vg_no.
                bar_code = str_start + vg_no + str_check_char + str_stop;
            }
            else
            {
                // Values 95 to 102 map to bytes 145 to 152, and 0 to byte 128, read through
                // Windows-1252 because they fall outside ASCII.
                code128_num = check_char == 0 ? 128 : check_char + 50;
                byte[] bytes_check_char = new byte[1];
                // The largest value here is 152, so Convert.ToByte cannot overflow.
                bytes_check_char[0] = Convert.ToByte(code128_num);
                string str_check_char = System.Text.Encoding.GetEncoding("Windows-1252").GetString(bytes_check_char);

                byte[] bytes_start = new byte[1];
                byte[] bytes_stop = new byte[1];

                bytes_start[0] = 154;
                string str_start = System.Text.Encoding.GetEncoding("Windows-1252").GetString(bytes_start);
                bytes_stop[0] = 156;
                string str_stop = System.Text.Encoding.GetEncoding("Windows-1252").GetString(bytes_stop);

                bar_code = str_start + vg_no + str_check_char + str_stop;
            }
            return bar_code;
        }
        /// <summary>
        /// Returns 0 when every character is allowed and 1 otherwise, using an int rather than a
        /// bool.
        /// </summary>
        public static int validate(string validate_field)
        {
            int validate_flag = 0;
            PubVars.validate_message = "";
            // Hyphens become spaces only in this local copy, which lets them pass even though the
            // class omits '-'; a null argument throws here.
            validate_field = validate_field.Replace("-", " ");
            // Inside the brackets '.' and '+' mean themselves.
            System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex("[^A-Za-z0-9 ,.'@+/]");
            // One disallowed character anywhere fails the whole field, so Greek letters, accented
            // letters, tabs and line breaks fail, while an empty string passes.
            if (re.IsMatch(validate_field))
            {
                validate_flag = 1;
                PubVars.validate_message = "Προσοχή! Μόνο Λατινικοί Χαρακτήρες";   
            }
            else
            {
                validate_flag = 0;   
            }
            return validate_flag;
        }
        /// <summary>
        /// Relies on the MailAddress constructor throwing for null, empty or malformed input; the
        /// bare catch turns any exception into false.
        /// </summary>
        public static bool validate_email(string strIn)
        {
            // Return true if strIn is in valid email format.
            PubVars.validate_message = "";
            try
            {
                // The parsed object is discarded; MailAddress also accepts a display name followed
                // by an address in angle brackets, so true means parseable, not a bare address.
                System.Net.Mail.MailAddress address = new System.Net.Mail.MailAddress(strIn);
                return true;
            }
            catch
            {
                PubVars.validate_message = "Προσοχή! Λάθος Email Format ";
                return false;
            }
        }
    }
}
