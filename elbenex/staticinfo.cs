/*
 * Enums naming the forms post data, results and cookies take.
 */
using System;

namespace elbenex
{
    public enum PostDataType { String, Byte, FilePath };
    public enum ResultType { String, Byte };
    public enum ResultCookieType { String, CookieCollection };
}
