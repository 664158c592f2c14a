namespace App.GaltaFen
{
    // 블로그 글 테마 (미리보기의 theme-* 클래스, InlineStyler의 인라인 톤)
    public enum BlogTheme
    {
        Plain,
        Serif,
        Accent,
        Pastel,
        Slate,
        Card,
    }
}
