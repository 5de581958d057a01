/*
 * Holds application-wide state as mutable static fields that any code can read or write, with no
 * locking, so each value is whatever the last writer left. Strings and array slots start null and
 * numeric fields start at zero until code assigns them. The validators in val use validate_message
 * to pass back their failure text.
 */
using System.Windows.Forms;
using System.Data;

namespace GARBENEX
{
    public static class PubVars
    {
        /// <summary>
        /// Integer flags start at 0; no other value is set here.
        /// </summary>
        public static int menu_flag = 0;
        public static int start_flag = 0;
        public static string version;
        /// <summary>
        /// Decimal amounts start at zero.
        /// </summary>
        public static decimal britetec_sdr = 0;
        public static decimal britetec_sdr_limit = 0;
        /// <summary>
        /// val.validate and val.validate_email clear this to empty and set it to a Greek warning on
        /// failure, so read it right after calling one of them.
        /// </summary>
        public static string validate_message;
        /// <summary>
        /// These strings stay null until assigned, so calling a method on one before assignment
        /// throws NullReferenceException.
        /// </summary>
        public static string wuser_code;
        public static string wpel_code;
        public static string wuser_pass;
        public static string wpel_flag;
        public static string wpel_title;
        public static string wpel_adress;
        public static string wpel_area;
        public static string wpel_tk;
        public static string wpel_tel_1;
        public static string wpel_tel_2;
        public static string wuser_station;
        public static string wuser_pel_code;

        /// <summary>
        /// Two separate printer setting groups; the _e group has its own name and flags, and the
        /// integer settings in both start at 0.
        /// </summary>
        public static string printer_name;
        public static int printer_flag = 0;
        public static int printer_type = 0;

        public static string printer_name_e;
        public static int printer_flag_e = 0;
        public static int printer_laser_e = 0;
        /// <summary>
        /// proxy_port is a string like the fields around it, so any consumer must parse the port
        /// itself.
        /// </summary>
        public static string ws_ip;
        public static string ftp_ip;
        public static string proxy_ip;
        public static string proxy_port;
        public static string proxy_user;
        public static string proxy_pass;
        /// <summary>
        /// Starts at 0, and nothing here ties it to the array lengths; writing at an index at or
        /// past an array's length throws IndexOutOfRangeException.
        /// </summary>
        public static int ar_rec_counter = 0;
        /// <summary>
        /// Three arrays of 150 slots, fixed at type initialization and never resized here.
        /// </summary>
        public static string[] ar_sur = new string[150];
        public static string[] ar_srv = new string[150];
        public static string[] ar_srv_title= new string[150];
        /// <summary>
        /// Seven arrays of 10000 slots share one length, so one index can address the same position
        /// in each.
        /// </summary>
        public static string[] ar_rec_code = new string[10000];
        public static string[] ar_rec_title = new string[10000];
        public static string[] ar_rec_adress = new string[10000];
        public static string[] ar_rec_area = new string[10000];
        public static string[] ar_rec_tk = new string[10000];
        public static string[] ar_rec_tel_1 = new string[10000];
        public static string[] ar_rec_tel_2 = new string[10000];
        /// <summary>
        /// Seven arrays of 2000 slots with the same shared-length layout as the 10000-slot group.
        /// </summary>
        public static string[] ar_cust_code = new string[2000];
        public static string[] ar_cust_title = new string[2000];
        public static string[] ar_cust_adress = new string[2000];
        public static string[] ar_cust_area = new string[2000];
        public static string[] ar_cust_tk = new string[2000];
        public static string[] ar_cust_tel_1 = new string[2000];
        public static string[] ar_cust_tel_2 = new string[2000];
        /// <summary>
        /// Numbered string slots, null until set.
        /// </summary>
        public static string paral_1;
        public static string paral_2;
        public static string paral_3;
        public static string paral_4;
        public static string paral_5;
        public static string paral_6;
        public static string paral_7;
        public static string awb_01;
        public static string awb_02;
        public static string awb_03;
        public static string awb_04;
        public static string awb_05;
        public static string awb_06;
        public static string awb_07;
        public static string awb_08;
        public static string awb_09;
        public static string awb_10;
        public static string awb_11;
        public static string awb_12;
        public static string awb_13;
        public static string awb_14;
        public static string awb_15;
        public static string awb_16;
        /// <summary>
        /// One DataSet created at type initialization and shared for the life of the process;
        /// tables added to it stay until removed.
        /// </summary>
        public static DataSet ds = new DataSet();
        /// <summary>
        /// Further string fields, all null until assigned; as plain static fields, a value left by
        /// one screen is seen by the next.
        /// </summary>
        public static string wpel_vg_id;
        public static string wpel_paral_vg;
        public static string wpel_apost_code;
        public static string wpel_paral_code;
        public static string wpel_paral_name;
        public static string wpel_paral_address;
        public static string wpel_paral_area;
        public static string wpel_paral_tk;
        public static string wpel_paral_katasthma;
        public static string wpel_paral_katasthma_title;
        public static string wpel_paral_praktorio;
        public static string wpel_paral_praktorio_title;
        public static string wpel_paral_thl_1;
        public static string wpel_paral_thl_2;
        public static string wpel_service;
        public static string wpel_epidosi_flag;
        public static string wpel_baros;
        public static string wpel_baros_xyz;
        public static string wpel_x;
        public static string wpel_y;
        public static string wpel_z;
        public static string wpel_temaxia;
        public static string wpel_paral_sxolia;
        public static string wpel_ant_poso;
        public static string wpel_ant_poso1;
        public static string wpel_ant_date1;
        public static string wpel_ant_poso2;
        public static string wpel_ant_date2;
        public static string wpel_ant_poso3;
        public static string wpel_ant_poso4;
        public static string wpel_asf_poso;
        public static string wpel_ref_no;
        public static string wpel_sur_1;
        public static string wpel_sur_2;
        public static string wpel_sur_3;
        public static string wpel_service_title;
        /// <summary>
        /// Fourteen numbered string slots, null until set.
        /// </summary>
        public static string e_alter_1;
        public static string e_alter_2;
        public static string e_alter_3;
        public static string e_alter_4;
        public static string e_alter_5;
        public static string e_alter_6;
        public static string e_alter_7;
        public static string e_alter_8;
        public static string e_alter_9;
        public static string e_alter_10;
        public static string e_alter_11;
        public static string e_alter_12;
        public static string e_alter_13;
        public static string e_alter_14;


        public static string britetec_srv_kathgoria;
        /// <summary>
        /// Preset Greek warning text ending in a space; it is a writable static field, so any code
        /// can replace it for every later reader.
        /// </summary>
        public static string master_field = "Προσοχή Να Συμπηρωθούν Τα Υποχρεωτικά Πεδία ";
        public static string xora;
    }
}
