using System;
using System.Data;
using EvlaRa.DataLib;
using PelteVio.Sample;
using Xunit;

namespace Enterprise.Tests.PelteVio
{
    [Collection("EvlaRa environment")]
    public class CSampleTests : IClassFixture<PelteVioDatabase>
    {
        readonly PelteVioDatabase _db;

        public CSampleTests(PelteVioDatabase db) { _db = db; _db.Use(); }

        /// <summary>
        /// FileSize is taken from the image length, and every call gets a fresh RecGuid.
        /// </summary>
        static CPara_320010 Image(int editMode, int id, int sampleId, byte[] image, int sortId)
        {
            CPara_320010 p = CPara_320010.Instance();
            p.EditMode = editMode;
            p.SampleImageID = id;
            p.SampleID = sampleId;
            p.SampleImage = image;
            p.Memo = "front";
            p.RecGuid = Guid.NewGuid().ToString();
            p.FileSize = image.Length;
            p.SortID = sortId;
            p.Status = "1";
            return p;
        }

        [Fact]
        public void SampleImagesAreEditedThroughFTSP_320010AndListedThroughvs_Sample_Image_info()
        {
            CSample sample = new CSample();

            // Here EditMode 0 adds a row, and the new ID comes back through the @SampleImageID
            // output value.
            CRunReturn added = sample.Run(Image(0, 0, 30, new byte[] { 1, 2, 3 }, 1));
            Assert.True(added.IsSuccess, added.ErrMessage);
            int front = Convert.ToInt32(added.OutData["@SampleImageID"]);
            Assert.Equal(3, Convert.ToInt32(added.ReturnDataSet.Rows[0]["FileSize"]));
            sample.Run(Image(0, 0, 30, new byte[] { 9 }, 2));
            sample.Run(Image(0, 0, 31, new byte[] { 8 }, 1));
            // Mode 1 replaces the first image's bytes and moves it to SortID 3, so it lists after
            // the SortID 2 image of sample 30.
            Assert.True(sample.Run(Image(1, front, 30, new byte[] { 4, 5, 6, 7 }, 3)).IsSuccess);

            CQueryPara_320006 query = CQueryPara_320006.Instance();
            query.Add(CQueryPara_320006.SampleID, "30", OperationMark.等于);
            DataTable listed = sample.Query(query, "order by SortID");
            Assert.Equal(2, listed.Rows.Count);
            Assert.Equal(new byte[] { 4, 5, 6, 7 }, (byte[])listed.Rows[1]["SampleImage"]);

            int all;
            // Page size 2, page 2 over the three images by ID leaves only the third, which belongs
            // to sample 31.
            DataTable page = sample.Query(CQueryPara_320006.Instance(), 2, 2, "SampleImageID", OrderDirection.asc, out all);
            Assert.Equal(3, all);
            Assert.Equal(31, page.Rows[0]["SampleID"]);
        }
    }
}
