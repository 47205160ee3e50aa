/*
 * xUnit tests drive BanService against the shared database file and check each change by reading
 * it back through GetAll. They assert the exact message strings returned, so changing a message's
 * text breaks them.
 */
using Project_Template_SM22_Csharp.DomainClass;
using Project_Template_SM22_Csharp.Services;
using System;
using System.Linq;
using Xunit;

namespace Project_Template_SM22_Csharp.Tests
{
    public class BanServiceTests
    {
        // Each test uses a new code and deletes what it adds, as the database file stays between runs.
        private static Ban NewBan()
        {
            return new Ban { Ma = Guid.NewGuid().ToString(), Ten = "An", GioiTinh = 1 };
        }
        private static Ban Stored(string ma)
        {
            // Reads through a new service and yields null when no record has the code, which the
            // tests use to prove a record is absent.
            return new BanService().GetAll().FirstOrDefault(c => c.Ma == ma);
        }

        [Fact]
        public void Add_StoresRecord_ThatGetAllLists_AndNullFails()
        {
            BanService banService = new BanService();
            Ban b = NewBan();
            Assert.Equal("Thêm thành công", banService.Add(b));
            Ban f = Stored(b.Ma);
            Assert.Equal("An", f.Ten);
            Assert.Equal(1, f.GioiTinh);
            Assert.Equal("Thêm không thành công", banService.Add(null));
            banService.Delete(b);
        }

        [Fact]
        public void Update_CopiesNameAndGender_UnknownCodeOrNullFails()
        {
            BanService banService = new BanService();
            Ban b = NewBan();
            banService.Add(b);
            // A separate service and a new object that shares only the code show that Update finds
            // the stored record by Ma.
            Assert.Equal("Sửa thành công", new BanService().Update(new Ban { Ma = b.Ma, Ten = "Binh", GioiTinh = 0 }));
            Ban f = Stored(b.Ma);
            Assert.Equal("Binh", f.Ten);
            Assert.Equal(0, f.GioiTinh);
            Ban unknown = NewBan();
            Assert.Equal("Sửa không thành công", banService.Update(unknown));
            // Checks that an update of an unknown code does not insert it as a new record.
            Assert.Null(Stored(unknown.Ma));
            Assert.Equal("Sửa không thành công", banService.Update(null));
            banService.Delete(b);
        }

        [Fact]
        public void Delete_RemovesRecordByCode_UnknownCodeFails()
        {
            BanService banService = new BanService();
            Ban b = NewBan();
            banService.Add(b);
            Assert.Equal("Xóa thành công", new BanService().Delete(new Ban { Ma = b.Ma }));
            Assert.Null(Stored(b.Ma));
            // A fresh GUID code was never added, so this delete must fail.
            Assert.Equal("Xóa không thành công", banService.Delete(NewBan()));
        }
    }
}
