namespace mokuai_out
{
    /// <summary>
    /// Library class: "lbfxbx0复习表项（对应数据库）类别"
    /// </summary>
    public class lbfxbx0复习表项_对应数据库_类别
    {
    }
}
