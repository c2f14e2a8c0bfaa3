using DAL;
using MODEL;
using System.Linq;
using Xunit;

namespace PELRIMEX.Tests
{
    [Collection("company")]
    public class HallTests
    {
        // Restaurant settings → halls (frm_Rest_Settings men_new_Click → frm_DT → DAL_DT.ADD): the tables
        // screen lists the new hall (DbService.GetAllSalons) with the map size the upgrade gives.
        [Fact]
        public void A_hall_added_in_the_settings_is_listed_by_the_tables_screen()
        {
            int id = DAL_DT.ADD(new GENERAL_DT { TABLE_NAME = "POS_HALL", FIELD_ID_NAME = "HAL_ID", FIELD_NAME_NAME = "HAL_NAME", FIELD_NUMBER_NAME = "HAL_NUMBER", FIELD_ID_VALUE = -1, FIELD_NAME_VALUE = "صالة41", FIELD_NUMBER_VALUE = "41001" });
            Salon hall = DbService.GetAllSalons().Single(s => s.Id == id);
            Assert.Equal("صالة41", hall.Name);
            Assert.Equal(100, hall.CanvasWidth);
            Assert.Equal(100, hall.CanvasHeight);
        }
    }
}
