namespace RenviVel
{
    /// <summary>
    /// Startup dialog
    /// </summary>
    public class Startup : RenviVelDialog
    {
        public Startup() : base("启动") { }
    }

    /// <summary>
    /// Option dialog
    /// </summary>
    public class Options : RenviVelDialog
    {
        public Options() : base("选项") { }
    }

    /// <summary>
    /// Array dialog
    /// </summary>
    public class Array : RenviVelDialog
    {
        public Array() : base("阵列") { }
    }

    /// <summary>
    /// Plot dialog
    /// </summary>
    public class Plot : RenviVelDialog
    {
        public Plot() : base("打印") { }
    }

    /// <summary>
    /// Draft settings dialog
    /// </summary>
    public class DraftSettings : RenviVelDialog
    {
        public DraftSettings() : base("草图设置") { }
    }

    /// <summary>
    /// ETransmit dialog
    /// </summary>
    public class ETransmit : RenviVelDialog
    {
        public ETransmit() : base("电子传递") { }
    }

    /// <summary>
    /// Loft dialog
    /// </summary>
    public class Loft : RenviVelDialog
    {
        public Loft() : base("放样设置") { }
    }

    /// <summary>
    /// Insert dialog
    /// </summary>
    public class Insert : RenviVelDialog
    {
        public Insert() : base("插入") { }
    }

    /// <summary>
    /// Adjust dialog
    /// </summary>
    public class ImageAdjust : RenviVelDialog
    {
        public ImageAdjust() : base("图像调整") { }
    }

    /// <summary>
    /// Pstyle dialog
    /// </summary>
    public class PointStyle : RenviVelDialog
    {
        public PointStyle() : base("点样式") { }
    }

    /// <summary>
    /// Rename dialog
    /// </summary>
    public class Rename : RenviVelDialog
    {
        public Rename() : base("重命名") { }
    }

    /// <summary>
    /// Textstyle dialog
    /// </summary>
    public class TextStyle : RenviVelDialog
    {
        public TextStyle() : base("文字样式") { }
    }

    /// <summary>
    /// Layerstate dialog
    /// </summary>
    public class LayerStates : RenviVelDialog
    {
        public LayerStates() : base("图层状态管理器") { }
    }

    /// <summary>
    /// UCSmanager dialog
    /// </summary>
    public class UCSManager : RenviVelDialog
    {
        public UCSManager() : base("UCS") { }
    }

    /// <summary>
    /// Hatchedit dialog
    /// </summary>
    public class Hatch : RenviVelDialog
    {
        public Hatch() : base("图案填充和渐变色") { }
    }

    /// <summary>
    /// Purge dialog
    /// </summary>
    public class Purge : RenviVelDialog
    {
        public Purge() : base("清理") { }
    }

    /// <summary>
    /// UCSIcon dialog
    /// </summary>
    public class UCSIcon : RenviVelDialog
    {
        public UCSIcon() : base("UCS 图标") { }
    }

    /// <summary>
    /// Dim style dialog
    /// </summary>
    public class DimStyle : RenviVelDialog
    {
        public DimStyle() : base("标注样式管理器") { }
    }

    /// <summary>
    /// Linetype dialog
    /// </summary>
    public class Linetype : RenviVelDialog
    {
        public Linetype() : base("线型管理器") { }
    }

    /// <summary>
    /// Dwg prop dialog
    /// </summary>
    public class DwgProperties : RenviVelDialog
    {
        public DwgProperties() : base("图形特性") { }
    }

    /// <summary>
    /// QSelect dialog
    /// </summary>
    public class QSelect : RenviVelDialog
    {
        public QSelect() : base("快速选择") { }
    }

    /// <summary>
    /// Boundary dialog
    /// </summary>
    public class Boundary : RenviVelDialog
    {
        public Boundary() : base("边界创建") { }
    }

    /// <summary>
    /// Table dialog
    /// </summary>
    public class Table : RenviVelDialog
    {
        public Table() : base("插入表格") { }
    }

    /// <summary>
    /// Dim inspect dialog
    /// </summary>
    public class DimInspect : RenviVelDialog
    {
        public DimInspect() : base("检验标注") { }
    }

    /// <summary>
    /// Appload dialog
    /// </summary>
    public class Appload : RenviVelDialog
    {
        public Appload() : base("加载/卸载应用程序") { }
    }

    /// <summary>
    /// Find dialog
    /// </summary>
    public class Find : RenviVelDialog
    {
        public Find() : base("查找和替换") { }
    }

    /// <summary>
    /// Mlstyle dialog
    /// </summary>
    public class MlineStyle : RenviVelDialog
    {
        public MlineStyle() : base("多线样式") { }
    }

    /// <summary>
    /// PageSetup dialog
    /// </summary>
    public class PageSetup : RenviVelDialog
    {
        public PageSetup() : base("页面设置管理器") { }
    }

    /// <summary>
    /// Vbaman dialog
    /// </summary>
    public class VBAMan : RenviVelDialog
    {
        public VBAMan() : base("VBA 管理器") { }
    }

    /// <summary>
    /// Vbarun dialog
    /// </summary>
    public class VBARun : RenviVelDialog
    {
        public VBARun() : base("宏") { }
    }

    /// <summary>
    /// View dialog
    /// </summary>
    public class View : RenviVelDialog
    {
        public View() : base("视图管理器") { }
    }

    /// <summary>
    /// License dialog
    /// </summary>
    public class License : RenviVelDialog
    {
        public License() : base("许可") { }
    }

    /// <summary>
    /// Publish dialog
    /// </summary>
    public class Publish : RenviVelDialog
    {
        public Publish() : base("发布") { }
    }

    /// <summary>
    /// Drawing units direction dialog
    /// </summary>
    public class UnitsDirection : RenviVelDialog
    {
        public UnitsDirection() : base("方向控制") { }
    }
}
