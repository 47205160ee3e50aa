/*
 * Passes Ban operations through to BanRepository and turns each bool result into a success or
 * failure message string for the caller.
 */
using Project_Template_SM22_Csharp.DomainClass;
using Project_Template_SM22_Csharp.Repositories;
using System.Collections.Generic;
using System.Linq;

namespace Project_Template_SM22_Csharp.Services
{
    public class BanService
    {
        private BanRepository _banRepository;
        public BanService()
        {
            _banRepository = new BanRepository();
            GetAll();
        }
        public List<Ban> GetAll()
        {
            return _banRepository.GetAll();
        }
        public string Add(Ban b)
        {
            if (_banRepository.Add(b)) return "Thêm thành công";
            else return "Thêm không thành công";
        }
        public string Update(Ban b)
        {
            if (_banRepository.Update(b))
            {
                GetAll();
                return "Sửa thành công";
            }
            else return "Sửa không thành công";
        }
        public string Delete(Ban b)
        {
            // Finds the stored Ban with the same Ma through this repository's context, so the
            // tracked entity is the one deleted. If none matches, f is null and the repository
            // reports failure.
            Ban f = _banRepository.GetAll().FirstOrDefault(c => c.Ma == b.Ma);
            if (_banRepository.Delete(f))
                return "Xóa thành công";
            else
                return "Xóa không thành công";
        }
    }
}
