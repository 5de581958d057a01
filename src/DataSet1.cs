using System.Data;

namespace GARBENEX
{
    /// <summary>
    /// Data set behind the voucher reports (data source DataSet1_print_fields). Its one table,
    /// print_fields, has a text column for every field that print_vg and print_child fill.
    /// </summary>
    public class DataSet1 : DataSet
    {
        public DataTable print_fields { get; }

        public DataSet1()
        {
            print_fields = Tables.Add("print_fields");
            foreach (string column in new[]
            {
                "antik_1", "antik_2", "antik_3", "antik_4", "antik_7", "antik_minima", "antik_ocr",
                "antik_poso", "apodiksi", "barcode", "barcode_1", "barcode_2", "baros", "copy",
                "date", "minima1", "minima2", "minima3", "periexomeno", "polaplo",
                "praktorio_code", "praktorio_name", "praktorio_text", "rec_1", "rec_2", "rec_3",
                "rec_4", "rec_5", "sender_1", "sender_2", "sender_3", "sender_4", "sender_5",
                "service", "service_title", "simvasi", "station_apo", "station_pros",
                "station_pros_title", "sur_1", "sur_2", "sur_3", "sur_4", "sxolia_1", "sxolia_2",
                "sxolia_3", "sydeta", "temaxia"
            })
            {
                print_fields.Columns.Add(column, typeof(string));
            }
        }
    }
}
