/*
 * Exposes the assembly's embedded resources as typed static properties. A ResourceManager is
 * created lazily and reads the compiled Resources table. Each property passes its own name as the
 * lookup key, together with the shared culture field. The entries come back in three forms: must
 * and belbelix as byte arrays, dd as a stream, and every other entry cast to Bitmap. Setting
 * Culture before reading a property changes which localized table is searched first for all later
 * reads; leaving it null makes lookups follow the thread's current UI culture. Apart from the
 * manager itself, this class caches nothing, so each property read performs a fresh lookup.
 */
namespace ALLETRO.Properties
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Resources;

    /// <summary>The shell's images, the local-store template (must), the certificate (belbelix) and the message sound (dd, not shipped) (Resources.resx).</summary>
    internal class Resources
    {
        /// <summary>
        /// Stays null until the ResourceManager getter first runs, then holds the single manager
        /// that every property getter below uses.
        /// </summary>
        private static ResourceManager resourceMan;
        /// <summary>
        /// Stays null until Culture is assigned. GetObject and GetStream treat a null culture as
        /// the calling thread's CurrentUICulture, so by default which table is consulted depends on
        /// the UI language of whichever thread reads the property.
        /// </summary>
        private static CultureInfo resourceCulture;

        /// <summary>
        /// Every member is static, so an instance carries no state. The internal constructor only
        /// allows the type to be instantiated from within the assembly.
        /// </summary>
        internal Resources()
        {
        }

        /// <summary>
        /// Hidden from code completion unless advanced members are shown. It can still be called
        /// directly, for example to fetch an entry by a name known only at run time through
        /// GetObject.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                // The manager is only built on first use, so merely referencing the class does not
                // touch the assembly's manifest resources.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must match the name of the embedded .resources file in the
                    // assembly. The constructor does not verify this, so a mismatch only surfaces
                    // later as a MissingManifestResourceException from the first GetObject or
                    // GetStream call.
                    resourceMan = new ResourceManager("ALLETRO.Properties.Resources", typeof(Resources).Assembly);
                }
                // Later reads skip construction and return the same instance, so any state the
                // manager builds up while loading tables is shared by every property of this
                // class.
                return resourceMan;
            }
        }

        /// <summary>
        /// Every property below passes this value as its culture. For example, after it is set to
        /// zh-CN a lookup tries the zh-CN table, then zh, then the neutral table, and returns the
        /// first entry it finds under that name.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            // Because the field is static, a value set here affects all later lookups from any
            // thread in the process, not just the caller's.
            set { resourceCulture = value; }
        }

        internal static byte[] must
        {
            // If no table on the fallback chain has an entry named must, GetObject returns null,
            // and null casts to byte[] without error, so callers receive null rather than an
            // exception. If an entry with that name exists but holds a different type, the cast
            // throws InvalidCastException here.
            get { return (byte[])ResourceManager.GetObject("must", resourceCulture); }
        }

        internal static byte[] belbelix
        {
            // Returns the stored bytes exactly as they are, with no parsing in this getter. A
            // missing entry yields null in the same way as must, so any code that turns these
            // bytes into an object needs its own null check.
            get { return (byte[])ResourceManager.GetObject("belbelix", resourceCulture); }
        }

        internal static UnmanagedMemoryStream dd
        {
            // GetStream returns null when the entry is absent, and it throws
            // InvalidOperationException when an entry with this name exists but is not stored as a
            // stream. Callers must test for null before reading, and they are responsible for
            // disposing the stream they receive.
            get { return ResourceManager.GetStream("dd", resourceCulture); }
        }

        internal static Bitmap add
        {
            // This getter either returns a Bitmap, returns null when no entry named add exists, or
            // throws InvalidCastException when the entry has a different type. Every Bitmap
            // property below behaves the same way.
            get { return (Bitmap)ResourceManager.GetObject("add", resourceCulture); }
        }

        internal static Bitmap ays_logo
        {
            get { return (Bitmap)ResourceManager.GetObject("ays_logo", resourceCulture); }
        }

        internal static Bitmap cwbbbs1
        {
            get { return (Bitmap)ResourceManager.GetObject("cwbbbs1", resourceCulture); }
        }

        internal static Bitmap cwbbbs2
        {
            get { return (Bitmap)ResourceManager.GetObject("cwbbbs2", resourceCulture); }
        }

        internal static Bitmap del
        {
            get { return (Bitmap)ResourceManager.GetObject("del", resourceCulture); }
        }

        internal static Bitmap dsqygl
        {
            get { return (Bitmap)ResourceManager.GetObject("dsqygl", resourceCulture); }
        }

        internal static Bitmap dsqygl1
        {
            get { return (Bitmap)ResourceManager.GetObject("dsqygl1", resourceCulture); }
        }

        internal static Bitmap dsqygl2
        {
            get { return (Bitmap)ResourceManager.GetObject("dsqygl2", resourceCulture); }
        }

        internal static Bitmap dsqygl_s
        {
            // The underscore is part of the key. Lookups are case-sensitive exact matches because
            // the manager's IgnoreCase is left at its default, so the resx entry must be spelled
            // dsqygl_s exactly.
            get { return (Bitmap)ResourceManager.GetObject("dsqygl_s", resourceCulture); }
        }

        internal static Bitmap fpgxrz_favicon
        {
            get { return (Bitmap)ResourceManager.GetObject("fpgxrz_favicon", resourceCulture); }
        }

        internal static Bitmap fpzx
        {
            get { return (Bitmap)ResourceManager.GetObject("fpzx", resourceCulture); }
        }

        internal static Bitmap fpzx1
        {
            get { return (Bitmap)ResourceManager.GetObject("fpzx1", resourceCulture); }
        }

        internal static Bitmap fxqsfx1
        {
            get { return (Bitmap)ResourceManager.GetObject("fxqsfx1", resourceCulture); }
        }

        internal static Bitmap fxqsfx2
        {
            get { return (Bitmap)ResourceManager.GetObject("fxqsfx2", resourceCulture); }
        }

        internal static Bitmap fxsm1
        {
            get { return (Bitmap)ResourceManager.GetObject("fxsm1", resourceCulture); }
        }

        internal static Bitmap fxsm2
        {
            get { return (Bitmap)ResourceManager.GetObject("fxsm2", resourceCulture); }
        }

        internal static Bitmap fxyj1
        {
            get { return (Bitmap)ResourceManager.GetObject("fxyj1", resourceCulture); }
        }

        internal static Bitmap fxyj2
        {
            get { return (Bitmap)ResourceManager.GetObject("fxyj2", resourceCulture); }
        }

        internal static Bitmap hgwspzcjd
        {
            get { return (Bitmap)ResourceManager.GetObject("hgwspzcjd", resourceCulture); }
        }

        internal static Bitmap hot
        {
            get { return (Bitmap)ResourceManager.GetObject("hot", resourceCulture); }
        }

        internal static Bitmap index1
        {
            get { return (Bitmap)ResourceManager.GetObject("index1", resourceCulture); }
        }

        internal static Bitmap index1_fxsm_
        {
            // The trailing underscore is part of the key string. If the resx entry is renamed to
            // index1_fxsm without this literal also changing, the getter silently returns null
            // instead of failing.
            get { return (Bitmap)ResourceManager.GetObject("index1_fxsm_", resourceCulture); }
        }

        internal static Bitmap index2
        {
            get { return (Bitmap)ResourceManager.GetObject("index2", resourceCulture); }
        }

        internal static Bitmap index2_fxsm_
        {
            get { return (Bitmap)ResourceManager.GetObject("index2_fxsm_", resourceCulture); }
        }

        internal static Bitmap kfzx1
        {
            get { return (Bitmap)ResourceManager.GetObject("kfzx1", resourceCulture); }
        }

        internal static Bitmap kfzx2
        {
            get { return (Bitmap)ResourceManager.GetObject("kfzx2", resourceCulture); }
        }

        internal static Bitmap logo
        {
            get { return (Bitmap)ResourceManager.GetObject("logo", resourceCulture); }
        }

        internal static Bitmap logo1
        {
            get { return (Bitmap)ResourceManager.GetObject("logo1", resourceCulture); }
        }

        internal static Bitmap logo_tm
        {
            get { return (Bitmap)ResourceManager.GetObject("logo_tm", resourceCulture); }
        }

        internal static Bitmap nav_bg1
        {
            get { return (Bitmap)ResourceManager.GetObject("nav_bg1", resourceCulture); }
        }

        internal static Bitmap qtbbsb1
        {
            get { return (Bitmap)ResourceManager.GetObject("qtbbsb1", resourceCulture); }
        }

        internal static Bitmap qtbbsb2
        {
            get { return (Bitmap)ResourceManager.GetObject("qtbbsb2", resourceCulture); }
        }

        internal static Bitmap qysdssb1
        {
            get { return (Bitmap)ResourceManager.GetObject("qysdssb1", resourceCulture); }
        }

        internal static Bitmap qysdssb2
        {
            get { return (Bitmap)ResourceManager.GetObject("qysdssb2", resourceCulture); }
        }

        internal static Bitmap re1
        {
            get { return (Bitmap)ResourceManager.GetObject("re1", resourceCulture); }
        }

        internal static Bitmap sbcxf1
        {
            get { return (Bitmap)ResourceManager.GetObject("sbcxf1", resourceCulture); }
        }

        internal static Bitmap sbxxcx
        {
            get { return (Bitmap)ResourceManager.GetObject("sbxxcx", resourceCulture); }
        }

        internal static Bitmap smjl1
        {
            get { return (Bitmap)ResourceManager.GetObject("smjl1", resourceCulture); }
        }

        internal static Bitmap smjl2
        {
            get { return (Bitmap)ResourceManager.GetObject("smjl2", resourceCulture); }
        }

        internal static Bitmap xfssb1
        {
            get { return (Bitmap)ResourceManager.GetObject("xfssb1", resourceCulture); }
        }

        internal static Bitmap xfssb2
        {
            get { return (Bitmap)ResourceManager.GetObject("xfssb2", resourceCulture); }
        }

        internal static Bitmap zxtjcx
        {
            get { return (Bitmap)ResourceManager.GetObject("zxtjcx", resourceCulture); }
        }

        internal static Bitmap zxtjcx_s
        {
            // Looks up zxtjcx_s, not zxtjcx. The two properties read separate entries, so
            // replacing the image under one key leaves the other unchanged.
            get { return (Bitmap)ResourceManager.GetObject("zxtjcx_s", resourceCulture); }
        }

        internal static Bitmap zzssb1
        {
            get { return (Bitmap)ResourceManager.GetObject("zzssb1", resourceCulture); }
        }

        internal static Bitmap zzssb2
        {
            get { return (Bitmap)ResourceManager.GetObject("zzssb2", resourceCulture); }
        }

        internal static Bitmap 专业版
        {
            // Keys can contain non-ASCII characters. The literal here is identical to the property
            // name, but only the literal determines the lookup, so a resx rename without editing
            // it causes a null result.
            get { return (Bitmap)ResourceManager.GetObject("专业版", resourceCulture); }
        }

        internal static Bitmap 产品介绍
        {
            get { return (Bitmap)ResourceManager.GetObject("产品介绍", resourceCulture); }
        }

        internal static Bitmap 产品介绍1
        {
            get { return (Bitmap)ResourceManager.GetObject("产品介绍1", resourceCulture); }
        }

        internal static Bitmap 产品续费
        {
            get { return (Bitmap)ResourceManager.GetObject("产品续费", resourceCulture); }
        }

        internal static Bitmap 产品续费1
        {
            get { return (Bitmap)ResourceManager.GetObject("产品续费1", resourceCulture); }
        }

        internal static Bitmap 优惠备案
        {
            get { return (Bitmap)ResourceManager.GetObject("优惠备案", resourceCulture); }
        }

        internal static Bitmap 优惠备案1
        {
            get { return (Bitmap)ResourceManager.GetObject("优惠备案1", resourceCulture); }
        }

        internal static Bitmap 公众服务
        {
            get { return (Bitmap)ResourceManager.GetObject("公众服务", resourceCulture); }
        }

        internal static Bitmap 公众服务1
        {
            get { return (Bitmap)ResourceManager.GetObject("公众服务1", resourceCulture); }
        }

        internal static Bitmap 关闭
        {
            get { return (Bitmap)ResourceManager.GetObject("关闭", resourceCulture); }
        }

        internal static Bitmap 关闭1
        {
            get { return (Bitmap)ResourceManager.GetObject("关闭1", resourceCulture); }
        }

        internal static Bitmap 兴业银行
        {
            get { return (Bitmap)ResourceManager.GetObject("兴业银行", resourceCulture); }
        }

        internal static Bitmap 兴业银行1
        {
            get { return (Bitmap)ResourceManager.GetObject("兴业银行1", resourceCulture); }
        }

        internal static Bitmap 切换
        {
            get { return (Bitmap)ResourceManager.GetObject("切换", resourceCulture); }
        }

        internal static Bitmap 切换用户
        {
            get { return (Bitmap)ResourceManager.GetObject("切换用户", resourceCulture); }
        }

        internal static Bitmap 切换用户1
        {
            get { return (Bitmap)ResourceManager.GetObject("切换用户1", resourceCulture); }
        }

        internal static Bitmap 刷新
        {
            get { return (Bitmap)ResourceManager.GetObject("刷新", resourceCulture); }
        }

        internal static Bitmap 刷新11
        {
            get { return (Bitmap)ResourceManager.GetObject("刷新11", resourceCulture); }
        }

        internal static Bitmap 发票使用
        {
            get { return (Bitmap)ResourceManager.GetObject("发票使用", resourceCulture); }
        }

        internal static Bitmap 发票使用1
        {
            get { return (Bitmap)ResourceManager.GetObject("发票使用1", resourceCulture); }
        }

        internal static Bitmap 发票查验
        {
            get { return (Bitmap)ResourceManager.GetObject("发票查验", resourceCulture); }
        }

        internal static Bitmap 发票查验1
        {
            get { return (Bitmap)ResourceManager.GetObject("发票查验1", resourceCulture); }
        }

        internal static Bitmap 发票领用
        {
            get { return (Bitmap)ResourceManager.GetObject("发票领用", resourceCulture); }
        }

        internal static Bitmap 发票领用1
        {
            get { return (Bitmap)ResourceManager.GetObject("发票领用1", resourceCulture); }
        }

        internal static Bitmap 发票验旧
        {
            get { return (Bitmap)ResourceManager.GetObject("发票验旧", resourceCulture); }
        }

        internal static Bitmap 发票验旧1
        {
            get { return (Bitmap)ResourceManager.GetObject("发票验旧1", resourceCulture); }
        }

        internal static Bitmap 取消1
        {
            get { return (Bitmap)ResourceManager.GetObject("取消1", resourceCulture); }
        }

        internal static Bitmap 右箭头
        {
            get { return (Bitmap)ResourceManager.GetObject("右箭头", resourceCulture); }
        }

        internal static Bitmap 右箭头11
        {
            get { return (Bitmap)ResourceManager.GetObject("右箭头11", resourceCulture); }
        }

        internal static Bitmap 在线帮助
        {
            get { return (Bitmap)ResourceManager.GetObject("在线帮助", resourceCulture); }
        }

        internal static Bitmap 在线帮助1
        {
            get { return (Bitmap)ResourceManager.GetObject("在线帮助1", resourceCulture); }
        }

        internal static Bitmap 在线报表查询
        {
            get { return (Bitmap)ResourceManager.GetObject("在线报表查询", resourceCulture); }
        }

        internal static Bitmap 在线报表查询1
        {
            get { return (Bitmap)ResourceManager.GetObject("在线报表查询1", resourceCulture); }
        }

        internal static Bitmap 客服
        {
            get { return (Bitmap)ResourceManager.GetObject("客服", resourceCulture); }
        }

        internal static Bitmap 导入数据
        {
            // This key is separate from 数据导入 further down. The two entries are looked up
            // independently, even when they hold the same picture.
            get { return (Bitmap)ResourceManager.GetObject("导入数据", resourceCulture); }
        }

        internal static Bitmap 小艾卫士
        {
            get { return (Bitmap)ResourceManager.GetObject("小艾卫士", resourceCulture); }
        }

        internal static Bitmap 小艾卫士1
        {
            get { return (Bitmap)ResourceManager.GetObject("小艾卫士1", resourceCulture); }
        }

        internal static Bitmap 小艾客服
        {
            get { return (Bitmap)ResourceManager.GetObject("小艾客服", resourceCulture); }
        }

        internal static Bitmap 小艾客服1
        {
            get { return (Bitmap)ResourceManager.GetObject("小艾客服1", resourceCulture); }
        }

        internal static Bitmap 左箭头
        {
            get { return (Bitmap)ResourceManager.GetObject("左箭头", resourceCulture); }
        }

        internal static Bitmap 左箭头11
        {
            get { return (Bitmap)ResourceManager.GetObject("左箭头11", resourceCulture); }
        }

        internal static Bitmap 帮助
        {
            get { return (Bitmap)ResourceManager.GetObject("帮助", resourceCulture); }
        }

        internal static Bitmap 帮助1
        {
            get { return (Bitmap)ResourceManager.GetObject("帮助1", resourceCulture); }
        }

        internal static Bitmap 我要查询
        {
            get { return (Bitmap)ResourceManager.GetObject("我要查询", resourceCulture); }
        }

        internal static Bitmap 我要查询1
        {
            get { return (Bitmap)ResourceManager.GetObject("我要查询1", resourceCulture); }
        }

        internal static Bitmap 批量报送
        {
            get { return (Bitmap)ResourceManager.GetObject("批量报送", resourceCulture); }
        }

        internal static Bitmap 批量报送1
        {
            get { return (Bitmap)ResourceManager.GetObject("批量报送1", resourceCulture); }
        }

        internal static Bitmap 招商银行1
        {
            get { return (Bitmap)ResourceManager.GetObject("招商银行1", resourceCulture); }
        }

        internal static Bitmap 招商银行_1_1
        {
            // Each underscore in 招商银行_1_1 must appear in the resx entry name exactly as written.
            // Otherwise GetObject finds nothing and the cast passes null through to the caller.
            get { return (Bitmap)ResourceManager.GetObject("招商银行_1_1", resourceCulture); }
        }

        internal static Bitmap 搜索
        {
            get { return (Bitmap)ResourceManager.GetObject("搜索", resourceCulture); }
        }

        internal static Bitmap 搜索1
        {
            get { return (Bitmap)ResourceManager.GetObject("搜索1", resourceCulture); }
        }

        internal static Bitmap 收藏夹
        {
            get { return (Bitmap)ResourceManager.GetObject("收藏夹", resourceCulture); }
        }

        internal static Bitmap 放大
        {
            get { return (Bitmap)ResourceManager.GetObject("放大", resourceCulture); }
        }

        internal static Bitmap 放大1
        {
            get { return (Bitmap)ResourceManager.GetObject("放大1", resourceCulture); }
        }

        internal static Bitmap 数据导入
        {
            get { return (Bitmap)ResourceManager.GetObject("数据导入", resourceCulture); }
        }

        internal static Bitmap 新增记录
        {
            get { return (Bitmap)ResourceManager.GetObject("新增记录", resourceCulture); }
        }

        internal static Bitmap 新增记录1
        {
            get { return (Bitmap)ResourceManager.GetObject("新增记录1", resourceCulture); }
        }

        internal static Bitmap 新的1
        {
            get { return (Bitmap)ResourceManager.GetObject("新的1", resourceCulture); }
        }

        internal static Bitmap 本地报表查询1
        {
            get { return (Bitmap)ResourceManager.GetObject("本地报表查询1", resourceCulture); }
        }

        internal static Bitmap 本地报表查询11
        {
            get { return (Bitmap)ResourceManager.GetObject("本地报表查询11", resourceCulture); }
        }

        internal static Bitmap 标准版
        {
            get { return (Bitmap)ResourceManager.GetObject("标准版", resourceCulture); }
        }

        internal static Bitmap 核定抵扣
        {
            get { return (Bitmap)ResourceManager.GetObject("核定抵扣", resourceCulture); }
        }

        internal static Bitmap 核定抵扣1
        {
            get { return (Bitmap)ResourceManager.GetObject("核定抵扣1", resourceCulture); }
        }

        internal static Bitmap 民生银行
        {
            get { return (Bitmap)ResourceManager.GetObject("民生银行", resourceCulture); }
        }

        internal static Bitmap 民生银行_1
        {
            // Reads 民生银行_1, a different key from 民生银行 above, so each of the pair can be replaced
            // in the resx without affecting the other.
            get { return (Bitmap)ResourceManager.GetObject("民生银行_1", resourceCulture); }
        }

        internal static Bitmap 皮肤
        {
            get { return (Bitmap)ResourceManager.GetObject("皮肤", resourceCulture); }
        }

        internal static Bitmap 皮肤1
        {
            get { return (Bitmap)ResourceManager.GetObject("皮肤1", resourceCulture); }
        }

        internal static Bitmap 确定
        {
            get { return (Bitmap)ResourceManager.GetObject("确定", resourceCulture); }
        }

        internal static Bitmap 税收贷
        {
            get { return (Bitmap)ResourceManager.GetObject("税收贷", resourceCulture); }
        }

        internal static Bitmap 组62
        {
            get { return (Bitmap)ResourceManager.GetObject("组62", resourceCulture); }
        }

        internal static Bitmap 统计查询1
        {
            get { return (Bitmap)ResourceManager.GetObject("统计查询1", resourceCulture); }
        }

        internal static Bitmap 统计查询2
        {
            get { return (Bitmap)ResourceManager.GetObject("统计查询2", resourceCulture); }
        }

        internal static Bitmap 综合报告
        {
            get { return (Bitmap)ResourceManager.GetObject("综合报告", resourceCulture); }
        }

        internal static Bitmap 综合报告1
        {
            get { return (Bitmap)ResourceManager.GetObject("综合报告1", resourceCulture); }
        }

        internal static Bitmap 缩小
        {
            get { return (Bitmap)ResourceManager.GetObject("缩小", resourceCulture); }
        }

        internal static Bitmap 缩小1
        {
            get { return (Bitmap)ResourceManager.GetObject("缩小1", resourceCulture); }
        }

        internal static Bitmap 自动
        {
            get { return (Bitmap)ResourceManager.GetObject("自动", resourceCulture); }
        }

        internal static Bitmap 艾易票_专业版
        {
            // 艾易票_专业版 and 专业版 are distinct keys. Changing the image stored under one has no effect
            // on what the other property returns.
            get { return (Bitmap)ResourceManager.GetObject("艾易票_专业版", resourceCulture); }
        }

        internal static Bitmap 艾易票_基础版
        {
            get { return (Bitmap)ResourceManager.GetObject("艾易票_基础版", resourceCulture); }
        }

        internal static Bitmap 艾易票_标准版
        {
            get { return (Bitmap)ResourceManager.GetObject("艾易票_标准版", resourceCulture); }
        }

        internal static Bitmap 获取稽核结果
        {
            get { return (Bitmap)ResourceManager.GetObject("获取稽核结果", resourceCulture); }
        }

        internal static Bitmap 获取稽核结果1
        {
            get { return (Bitmap)ResourceManager.GetObject("获取稽核结果1", resourceCulture); }
        }

        internal static Bitmap 菜单
        {
            get { return (Bitmap)ResourceManager.GetObject("菜单", resourceCulture); }
        }

        internal static Bitmap 菜单1
        {
            get { return (Bitmap)ResourceManager.GetObject("菜单1", resourceCulture); }
        }

        internal static Bitmap 行政许可
        {
            get { return (Bitmap)ResourceManager.GetObject("行政许可", resourceCulture); }
        }

        internal static Bitmap 行政许可1
        {
            get { return (Bitmap)ResourceManager.GetObject("行政许可1", resourceCulture); }
        }

        internal static Bitmap 设置2
        {
            get { return (Bitmap)ResourceManager.GetObject("设置2", resourceCulture); }
        }

        internal static Bitmap 证明开具
        {
            get { return (Bitmap)ResourceManager.GetObject("证明开具", resourceCulture); }
        }

        internal static Bitmap 证明开具1
        {
            get { return (Bitmap)ResourceManager.GetObject("证明开具1", resourceCulture); }
        }

        internal static Bitmap 财税专家启动页
        {
            // This property fetches its image on every access. A caller that shows it several
            // times performs a manager lookup each time instead of reusing a stored copy.
            get { return (Bitmap)ResourceManager.GetObject("财税专家启动页", resourceCulture); }
        }

        internal static Bitmap 进项发票管理
        {
            get { return (Bitmap)ResourceManager.GetObject("进项发票管理", resourceCulture); }
        }

        internal static Bitmap 进项发票管理1
        {
            get { return (Bitmap)ResourceManager.GetObject("进项发票管理1", resourceCulture); }
        }

        internal static Bitmap 销项发票管理
        {
            get { return (Bitmap)ResourceManager.GetObject("销项发票管理", resourceCulture); }
        }

        internal static Bitmap 销项发票管理1
        {
            get { return (Bitmap)ResourceManager.GetObject("销项发票管理1", resourceCulture); }
        }

        internal static Bitmap 长沙银行1
        {
            get { return (Bitmap)ResourceManager.GetObject("长沙银行1", resourceCulture); }
        }

        internal static Bitmap 长沙银行_
        {
            // The key ends with an underscore, just like index1_fxsm_. A missing or misspelled
            // resx entry yields null here and does not throw.
            get { return (Bitmap)ResourceManager.GetObject("长沙银行_", resourceCulture); }
        }

        internal static Bitmap 首页
        {
            get { return (Bitmap)ResourceManager.GetObject("首页", resourceCulture); }
        }

        internal static Bitmap 首页1
        {
            get { return (Bitmap)ResourceManager.GetObject("首页1", resourceCulture); }
        }

        internal static Bitmap 首页11
        {
            get { return (Bitmap)ResourceManager.GetObject("首页11", resourceCulture); }
        }

        internal static Bitmap 首页2
        {
            // Like every getter here, this one uses the culture in effect at the moment of the
            // call to choose the table that supplies the image. Changing Culture between two reads
            // can therefore produce images from different localized tables.
            get { return (Bitmap)ResourceManager.GetObject("首页2", resourceCulture); }
        }
    }
}
