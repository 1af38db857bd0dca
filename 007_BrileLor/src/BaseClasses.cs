/*
 * Holds the shared fixed string width and a null-to-empty string helper.
 */
using System;

public class S
{
	public const int SIZE = 100;
}

public static class StringExtensions
{
    public static string GetValueIsNullEmpty(this String value) 
    {
         return value == null ? String.Empty : value;
    }
}
