/*
 * Holds the state the printing code shares: the target printer, a copy of the row being printed,
 * which print_vg and print_child read, and the page streams that Export fills and that Print and
 * PrintPage use until DisposeStreams closes them.
 */
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace GARBENEX
{
    public partial class epexergasia : Form
    {
        
        /// <summary>
        /// Printer name given to PrintDocument. Both print buttons set it before any label is
        /// built.
        /// </summary>
        private string printer;
        /// <summary>
        /// Filled from the grid row, and partly from the service's out values, before each label is
        /// printed.
        /// </summary>
        private string pel_vg_id;
        private string pel_paral_vg;
        private string pel_apost_code;
        private string pel_paral_code;
        private string pel_paral_name;
        private string pel_paral_address;
        private string pel_paral_area;
        private string pel_paral_tk;
        private string pel_paral_thl_1;
        private string pel_paral_thl_2;
        private string pel_service;
        private string pel_baros;
        private string pel_baros_xyz;
        private string pel_x;
        private string pel_y;
        private string pel_z;
        private string pel_temaxia;
        private string pel_paral_sxolia;
        private string pel_ant_poso;
        private string pel_ant_poso1;
        private string pel_ant_date1;
        private string pel_ant_poso2;
        private string pel_ant_date2;
        private string pel_katasthma;
        private string pel_katasthma_title;
        private string pel_praktorio;
        private string pel_praktorio_title;
        private string pel_asf_poso;
        private string pel_ref_no;
        private string pel_sur_1;
        private string pel_sur_2;
        private string pel_sur_3;
        private string pel_epidosi_flag;
        private string pel_service_title;
        private string pel_paral_station;
        private string pel_paral_station_title;

        /// <summary>
        /// Index of the next page PrintPage draws. It is reset to 0 before each Print.
        /// </summary>
        private int m_currentPageIndex;
        private IList<Stream> m_streams;
        /// <summary>
        /// A value of 1 selects the 10.5 × 14.8 cm page in Export; any other value selects 21 ×
        /// 29.7 cm.
        /// </summary>
        private int print_flag = 0;
    }
}
