using System.Collections.Generic;

namespace App.GaltaFen
{
    // 네이버 복붙에 넘길 원본 소재
    public class PostMaterial
    {
        public string Title { get; set; }
        /// <summary>
        /// The lists start empty, never null, so callers can add to them right away.
        /// </summary>
        public List<string> Segments { get; set; } = new List<string>();
        public List<string> ImageUrls { get; set; } = new List<string>();

        /// <summary>
        /// HTML 전체(라이브러리) 프리뷰에서 변환된 문단/이미지 조각을
        /// 네이버 에디터에 복사(HTML) 형식으로 주입할 때 사용하는 프래그먼트(원본 HTML).
        /// (필터/가독성 단계가 적용될 수 있는 상태)
        /// </summary>
        public string HtmlFullFragment { get; set; }
    }
}
