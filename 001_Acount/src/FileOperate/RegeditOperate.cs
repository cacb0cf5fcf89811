/*
 * Reads one value under HKEY_LOCAL_MACHINE, returning null when the key is missing and disposing
 * the opened key afterwards.
 */
using Microsoft.Win32;

namespace Acount.FileOperate
{
    /// <summary>
    /// 注册表操作
    /// </summary>
    class RegeditOperate
    {
        /// <summary>
        /// 读取HKEY_LOCAL_MACHINE下的键值，项或值不存在时返回null
        /// </summary>
        /// <param name="KeyPath">项的路径</param>
        /// <param name="KeyName">值的名称</param>
        /// <returns></returns>
        public static object ReadRegistry(string KeyPath, string KeyName)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(KeyPath))
            {
                // GetValue also gives null when the named value is absent.
                return key == null ? null : key.GetValue(KeyName);
            }
        }
    }
}
