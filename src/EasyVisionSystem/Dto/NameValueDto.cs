/*
 * Pairs a display name with an integer value; both are set together through the constructor and
 * both stay writable afterwards.
 */
namespace SysaLix.EasyVisionSystem.Dtos
{
    /// <summary>
    /// 名称与值
    /// </summary>
    public class NameValueDto
    {
        public NameValueDto(string name, int value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public int Value { get; set; }
    }
}
