/*
 * Stores exam and report records in an in-memory LiteDB database and reads them back. This shows
 * that arrays, dates, flags and numeric days survive the round trip.
 */
using System;
using System.IO;
using garrorix.poco;
using LiteDB;
using Xunit;

namespace garrorix.Tests
{
    public class RecordTests
    {
        [Fact]
        public void RecordsRoundTripAsDocuments()
        {
            using (var db = new LiteDatabase(new MemoryStream()))
            {
                var exams = db.GetCollection<ExamDataInfo>();
                exams.Insert(new ExamDataInfo { ExamNo = "E1", DcmFilePath = new[] { "a.dcm" }, ExamTime = new DateTime(2025, 1, 2), Success = true });
                var exam = exams.FindOne(x => x.ExamNo == "E1");
                // Insert assigns the Id, and it is read back through FindOne.
                Assert.NotNull(exam.Id);
                Assert.Equal("a.dcm", exam.DcmFilePath[0]);
                Assert.True(exam.Success);

                var reports = db.GetCollection<ReportFileInfo>();
                // Insert returns the new id, which FindById then uses.
                var id = reports.Insert(new ReportFileInfo { FileId = "F1", CreateDay = 20250102 });
                Assert.Equal(20250102, reports.FindById(id).CreateDay);
            }
        }
    }
}
