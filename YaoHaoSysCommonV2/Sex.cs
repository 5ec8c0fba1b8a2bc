/*
 * Declares a two-valued sex enumeration, Male and Female.
 */
using System.Runtime;
using YaoHaoSysCommonV2;
using YaoHaoSysCommonV2.Model;

namespace YaoHaoSysCommonV2
{
    //定义一个性别的枚举
    public enum Sex
    {
        Male,
        Female
    };
}
