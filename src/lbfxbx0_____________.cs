/*
 * Declares a class with no members, so its instances carry no data.
 */
namespace mokuai_out
{
    public class lbfxbx0复习表项_对应数据库_类别
    {
    }
}
