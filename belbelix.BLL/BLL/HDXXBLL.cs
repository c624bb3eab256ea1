using System;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// 核定信息 (HDXX), one row per taxpayer and tax kind (SZFL).
    /// </summary>
    public class HDXXBLL : BaseBLL<HDXX>
    {
        public HDXXBLL() : base("HDXX", false, "NSRSBH", "SZFL") { }

        /// <summary>
        /// The taxpayer's first row by SZFL.
        /// </summary>
        public HDXX GetModel(string NSRSBH)
        {
            return First(Select("NSRSBH=@NSRSBH order by SZFL", Param("@NSRSBH", NSRSBH)));
        }

        public HDXX GetModel(string NSRSBH, int SZFL)
        {
            return Find(NSRSBH, SZFL);
        }

        public bool Exists(string NSRSBH, int SZFL)
        {
            return Any("NSRSBH=@NSRSBH and SZFL=@SZFL", Param("@NSRSBH", NSRSBH), Param("@SZFL", SZFL));
        }

        public void Add(HDXX model)
        {
            Insert(model, null);
        }

        public void Update(HDXX model)
        {
            UpdateColumns(model, null);
        }
    }
}
