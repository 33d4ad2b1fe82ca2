using PuCommon.Model.Serialization;
using System.ComponentModel;

namespace ZaltaVan.Model.Library.Pictures.Freepik.Parameters
{
    /// <summary>
    /// Each size is a width:height ratio, and the code keeps the digits, so Widescreen_16_9 maps to
    /// "widescreen_16_9". Pairs such as 16:9 and 9:16, or 20:9 and 9:20, are the same shape turned
    /// on its side. This enum carries no PuSerializable mark, unlike the four that follow.
    /// </summary>
    public enum FreepikImageSizeType
    {
        /// <summary>
        /// None is the first member, so it has value 0, the enum's default. An unset size therefore
        /// reads as None with the code "none".
        /// </summary>
        [Description("none")]
        None,
        //* square, 1:1
        [Description("square_1_1")]
        Square_1_1,
        //* Classic Tv 4:3
        [Description("classic_4_3")]
        Classic_4_3,
        //* traditional photo, 3:4
        [Description("traditional_3_4")]
        Traditional_3_4,
        //*Widescreen TV 16:9
        [Description("widescreen_16_9")]
        Widescreen_16_9,
        //*social stories 9:16
        [Description("social_story_9_16")]
        Social_Story_9_16,
        //* smartphone horizontal20:9 
        [Description("smartphone_horizontal_20_9")]
        Smartphone_Horizontal_20_9,
        //* smartphone vertical 9:20
        [Description("smartphone_vertical_9_20")]
        Smartphone_Vertical_9_20,
        //* standard 3:2
        [Description("standard_3_2")]
        Standard_3_2,
        //* portrait 2:3
        [Description("portrait_2_3")]
        Portrait_2_3,
        //* horizontal 2:1
        [Description("horizontal_2_1")]
        Horizontal_2_1,
        //* vertical 1:2
        [Description("vertical_1_2")]
        Vertical_1_2,
        //* social media 5:4
        [Description("social_5_4")]
        Social_5_4,
        //* social post 4:5
        [Description("social_post_4_5")]
        Social_Post_4_5,

    }
    /// <summary>
    /// PuSerializable lets a chosen style be saved with user settings. Members take implicit values
    /// counted from zero in the order declared. Inserting or reordering members shifts the number
    /// of every later member, which changes what any stored number maps back to. New styles belong
    /// at the end.
    /// </summary>
    [PuSerializable]
    public enum FreepikImageStyleType
    {
        /// <summary>
        /// None stays first so that it keeps value 0, the default of an unset field.
        /// </summary>
        [Description("none")]
        None,
        //*   style-photo 	... A photo taken with a professional camera.
        [Description("photo")]
        Photo,
        //*  style-digital-art 	... A digital painting or illustration, stylized or photorealistic.
        [Description("digital-art")]
        DigitalArt,
        //*   style-3d ... 3D render or cartoonish or pixar inspired.
        [Description("3d")]
        ThreeD,
        //*  style-painting 	...A painting with a specific traditional style and aesthetics.
        [Description("painting")]
        Painting,
        //*   style-low-poly ...Abstract and angular 3D renders based on geometric shapes.
        [Description("low-poly")]
        LowPoly,
        //*   style-pixel-art 	...Low-resolution images with a vintage gaming feel.
        [Description("pixel-art")]
        PixelArt,
        //*   style-anime 	...Japanese animation style.
        [Description("anime")]
        Anime,
        //*   style-cyberpunk 	...Futuristic and dystopian aesthetics of the future.
        [Description("cyberpunk")]
        Cyberpunk,
        //*   style-comic ...Illustration style of a comic book.
        [Description("comic")]
        Comic,
        //*   style-vintage 	...Images from the past, retro-looking.
        [Description("vintage")]
        Vintage,
        //*   style-cartoon 	...Cartoon depictions of a scene.
        [Description("cartoon")]
        Cartoon,
        //*   style-vector ...Vector-based images, rather than pixel-based.
        [Description("vector")]
        Vector,
        //*   style-studio-shot ...Similar to a photo, but higher quality and realistic.
        [Description("studio-shot")]
        StudioShot,
        // style-dark ...Low-key style with dark tones.
        [Description("dark")]
        Dark,
        //*   style-sketch 	...Lineart style, black and white with no gradients.
        [Description("sketch")]
        Sketch,
        //*   style-mockup 	...Realistic mockup of physical objects.
        [Description("mockup")]
        Mockup,
        //*   style-2000s-pone 	...Aesthetic from the early 2000s.
        [Description("2000s-pone")]
        TwoThousandsPone,
        //*   style-70s-vibe ...Aesthetic from the 70s.
        [Description("70s-vibe")]
        SeventiesVibe,
        //*   style-watercolor ...Soft and translucent painting style.
        [Description("watercolor")]
        Watercolor,
        //*   style-art-nouveau ...Decorative visual art from the 19th century.
        [Description("art-nouveau")]
        ArtNouveau,
        //*   style-origami 	...Shapes with the appearance of paper folding.
        [Description("origami")]
        Origami,
        //*   style-surreal 	...Surreal and illogical artistic style.
        [Description("surreal")]
        Surreal,
        //*   style-fantasy 	...Fantasy style, magical settings and elements.
        [Description("fantasy")]
        Fantasy,
        //*   style-traditional-japan ...Traditional Japanese art style and ancient paintings.
        [Description("traditional-japan")]
        TraditionalJapan,
    }
    /// <summary>
    /// Framing options are saved like styles, so the member order is fixed and new framings go
    /// last.
    /// </summary>
    [PuSerializable]
    public enum FreepikImageFramingType
    {
        /// <summary>
        /// None stays first so that it keeps value 0, the default of an unset field.
        /// </summary>
        [Description("none")]
        None,
        //*   framing-portrait 	...Conventional portrait photography.
        [Description("portrait")]
        Portrait,
        //*   framing-macro ...Extreme close-up images like insects.
        [Description("macro")]
        Macro,
        //*   framing-panoramic 	...Images with epic sized scenarios.
        [Description("panoramic")]
        Panoramic,
        //*   framing-aerial-view 	...Bird's eye perspective of the scene
        [Description("aerial-view")]
        AerialView,
        //*   framing-close-up 	...Close shot focusing on a subject.
        [Description("close-up")]
        CloseUp,
        //*   framing-cinematic 	...Cropped and distorted to ressemble cinema frames.
        [Description("cinematic")]
        Cinematic,
        //*   framing-high-angle 	...Bird's eye perspective of the scene, but from behind.
        [Description("high-angle")]
        HighAngle,
        //*   framing-low-angle 	...From below, pointing upwards.
        [Description("low-angle")]
        LowAngle,
        //*   framing-symmetry 	...Balanced composition of mirrored elements.
        [Description("symmetry")]
        Symmetry,
        //*   framing-fish-eye ...Wide field of view and a characteristic convex appearance.
        [Description("fish-eye")]
        FishEye,
        //*   framing-first-person 	...POV shot, as if seen directly from the subject.
        [Description("first-person")]
        FirstPerson,
    }
    /// <summary>
    /// Codes repeat across these enums: "cinematic" also appears in the framing enum, and
    /// "dramatic" also appears in the colour enum. A code alone does not say which option it
    /// belongs to; the enum type does. As with styles, keep the member order fixed and append new
    /// lighting options.
    /// </summary>
    [PuSerializable]
    public enum FreepikImageLightningType
    {
        /// <summary>
        /// None stays first so that it keeps value 0, the default of an unset field.
        /// </summary>
        [Description("none")]
        None,
        //*   lighting-studio 	...Professional lighting in a controlled studio setting.
        [Description("studio")]
        Studio,
        //*  lighting-warm 	...Lights with warm colors like red or orange.
        [Description("warm")]
        Warm,
        //*  lighting-cinematic 	...Resembling the lighting used for films.
        [Description("cinematic")]
        Cinematic,
        //*  lighting-volumetric 	...Atmospheric effect with light rays.
        [Description("volumetric")]
        Volumetric,
        //*   lighting-golden-hour 	...Emphasis on golden and warm light during the sunset hour.
        [Description("golden-hour")]
        GoldenHour,
        //*  lighting-long-exposure 	...Very long shutter speed to emphasize motion.
        [Description("long-exposure")]
        LongExposure,
        //*  lighting-cold 	...Light with predominantly cold blueish tones.
        [Description("cold")]
        Cold,
        //*  lighting-iridescent 	...Light with rainbow gradients that shift in colors.
        [Description("iridescent")]
        Iridescent,
        //*  lighting-dramatic 	...Shadows and contrast for a moody aesthetic.
        [Description("dramatic")]
        Dramatic,
        //*  lighting-hardlight 	...Harsh shadows and highlights for texture.
        [Description("hardlight")]
        HardLight,
        //*  lighting-redscale 	...Red tint to create a dreamy nostagia.
        [Description("redscale")]
        RedScale,
        //*  lighting-indoor-light 	...General indoor lights to recreate domestic settings.
        [Description("indoor-light")]
        IndoorLight,
    }
    /// <summary>
    /// Each Description is the exact code sent to the image service. Several colour codes contain
    /// '&amp;' as a literal part of the value, for example "orange&amp;teal" for OrangeAndTeal and
    /// "b&amp;w" for BlackAndWhite. The '&amp;' is not a separator, so the text must reach the
    /// service unchanged.
    /// </summary>
    [PuSerializable]
    public enum FreepikImageColorType
    {
        /// <summary>
        /// None stays first so that it keeps value 0, the default of an unset field. Colour
        /// gradings are saved like styles, so new members go after BurgundyAndBlue.
        /// </summary>
        [Description("none")]
        None,
        //*   color-grading-bw ...No color at all, only shades of gray.
        [Description("b&w")]
        BlackAndWhite,
        //*   color-grading-pastel ...Muted or faded colors, not highly saturated
        [Description("pastel")]
        Pastel,
        //*   color-grading-sepia ...Filter making the image look ancient/vintage
        [Description("sepia")]
        Sepia,
        //*   color-grading-dramatic 	...High-contrast aesthetic with dark tones and overexposure.
        [Description("dramatic")]
        Dramatic,
        //*  color-grading-vibrant ...Bright and highly saturated colors.
        [Description("vibrant")]
        Vibrant,
        //*  color-grading-orange-and-teal ...Filter with orange and green/blue colors.
        [Description("orange&teal")]
        OrangeAndTeal,
        //*  color-grading-film-filter ...Filter to resemble an old movie still.
        [Description("film-filter")]
        FilmFilter,
        //*  color-grading-split Double exposures with two images subtly blended.
        [Description("split")]
        Split,
        //*  color-grading-electric ...Mostly electric blue and purple colors.
        [Description("electric")]
        Electric,
        //*  color-grading-pastel-pink ...Filter with pink pastel colors.
        [Description("pastel-pink")]
        PastelPink,
        //*  color-grading-gold-glow ...Filter with a gold glow effect.
        [Description("gold-glow")]
        GoldGlow,
        //*  color-grading-autumn ...Filter with an autumn warm-like effect.
        [Description("autumn")]
        Autumn,
        //*  color-grading-muted-green ...Muted colors in shades of green.
        [Description("muted-green")]
        MutedGreen,
        //*  color-grading-deep-teal ...Filter with dark/deep teal colors.
        [Description("deep-teal")]
        DeepTeal,
        //*  color-grading-duotone ...Filter with magenta and blue hues.
        [Description("duotone")]
        DuoTone,
        //*  color-grading-terracotta-and-teal ...Filter with terracotta and teal colors.
        [Description("terracotta&teal")]
        TerracottaAndTeal,
        //*  color-grading-red-and-blue ...Filter with red and blue colors.
        [Description("red&blue")]
        RedAndBlue,
        //*  color-grading-cold-neon ...Neon bright colors in a contrast of tones from dark to light.
        [Description("cold-neon")]
        ColdNeon,
        //*  color-grading-burgundy-and-blue Filter with reds and blue colors.
        [Description("burgundy&blue")]
        BurgundyAndBlue,
    }
}
