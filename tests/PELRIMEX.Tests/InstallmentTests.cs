/*
 * Checks that InstallmentService.ConvertToDataTable turns one DueInstallmentDTO into a grid row
 * whose named columns hold the DTO's values. The bill number becomes text and the due date becomes
 * yyyy-MM-dd text.
 */
using DAL;
using System;
using System.Collections.Generic;
using Xunit;

namespace PELRIMEX.Tests
{
    public class InstallmentTests
    {
        // The reminder grid (frm_Bill_Reminder) shows each installment's values under their own headers.
        [Fact]
        public void Due_installments_fill_the_reminder_grid_column_by_column()
        {
            var due = new DueInstallmentDTO
            {
                BillNumber = 17, CustomerName = "زبون", Phone = "011", Mobile = "",
                DueDate = new DateTime(2026, 1, 5), OriginalAmount = 900, PaidAmount = 600, RemainingAmount = 300,
                Status = "متأخر", DaysDiff = -3, BillId = 4, AccId = 9
            };
            // One installment in gives row 0, and its sequence cell is 1. With Mobile empty, the
            // phone value 011 is what the mobile column holds.
            var dt = InstallmentService.ConvertToDataTable(new List<DueInstallmentDTO> { due });

            var row = dt.Rows[0];
            Assert.Equal(1, row["تسلسل"]);
            Assert.Equal("17", row["فاتورة"]);
            Assert.Equal("011", row["الموبايل"]);
            Assert.Equal(300m, row["المبلغ المتبقي"]);
            Assert.Equal(600m, row["المدفوع"]);
            Assert.Equal("2026-01-05", row["تاريخ الاستحقاق"]);
            Assert.Equal(-3, row["days_diff"]);
            Assert.Equal(4, row["bil_id"]);
        }
    }
}
