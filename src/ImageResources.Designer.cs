using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

[DebuggerNonUserCode]
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
internal sealed class ImageResources
{
  private static ResourceManager resourceManager;
  private static CultureInfo culture;

  internal ImageResources()
  {
  }

  internal static ResourceManager GetResourceManager()
  {
    if (resourceManager == null)
      resourceManager = new ResourceManager(ResourceNameDecoder.arf(-211790060), typeof (ImageResources).Assembly);
    return resourceManager;
  }

  internal static CultureInfo GetCulture()
  {
    return culture;
  }

  internal static void SetCulture(CultureInfo value)
  {
    culture = value;
  }

  internal static Bitmap GetBitmap001()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211790053), culture);
  }

  internal static Bitmap GetBitmap002()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211790036), culture);
  }

  internal static Bitmap GetBitmap003()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211790017), culture);
  }

  internal static Bitmap GetBitmap004()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211790011), culture);
  }

  internal static Bitmap GetBitmap005()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211789994), culture);
  }

  internal static Bitmap GetBitmap006()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211789977), culture);
  }

  internal static Bitmap GetBitmap007()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211789962), culture);
  }

  internal static Bitmap GetBitmap008()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801979), culture);
  }

  internal static Bitmap GetBitmap009()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801953), culture);
  }

  internal static Bitmap GetBitmap010()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801947), culture);
  }

  internal static Bitmap GetBitmap011()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801929), culture);
  }

  internal static Bitmap GetBitmap012()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801914), culture);
  }

  internal static Bitmap GetBitmap013()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801897), culture);
  }

  internal static Bitmap GetBitmap014()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801888), culture);
  }

  internal static Bitmap GetBitmap015()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801872), culture);
  }

  internal static Bitmap GetBitmap016()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211802109), culture);
  }

  internal static Bitmap GetBitmap017()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211802093), culture);
  }

  internal static Bitmap GetBitmap018()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211802076), culture);
  }

  internal static Bitmap GetBitmap019()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211802069), culture);
  }

  internal static Bitmap GetBitmap020()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211802049), culture);
  }

  internal static Bitmap GetBitmap021()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211802045), culture);
  }

  internal static Bitmap GetBitmap022()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211802030), culture);
  }

  internal static Bitmap GetBitmap023()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211802001), culture);
  }

  internal static Bitmap GetBitmap024()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801986), culture);
  }

  internal static Bitmap GetBitmap025()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801714), culture);
  }

  internal static Bitmap GetBitmap026()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801712), culture);
  }

  internal static Bitmap GetBitmap027()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801684), culture);
  }

  internal static Bitmap GetBitmap028()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801659), culture);
  }

  internal static Bitmap GetBitmap029()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801656), culture);
  }

  internal static Bitmap GetBitmap030()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801636), culture);
  }

  internal static Bitmap GetBitmap031()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211791987), culture);
  }

  internal static Bitmap GetBitmap032()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801624), culture);
  }

  internal static Bitmap GetBitmap033()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801605), culture);
  }

  internal static Bitmap GetExchangeServerLoginBackground()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801841), culture);
  }

  internal static Bitmap GetBitmap035()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801826), culture);
  }

  internal static Bitmap GetNextButtonImage()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801819), culture);
  }

  internal static Bitmap GetBitmap037()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801802), culture);
  }

  internal static Bitmap GetBrowseImage()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211786379), culture);
  }

  internal static Bitmap GetBrowseHoverImage()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801795), culture);
  }

  internal static Bitmap GetBitmap040()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801780), culture);
  }

  internal static Bitmap GetBitmap041()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801768), culture);
  }

  internal static Bitmap GetBitmap042()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801742), culture);
  }

  internal static Bitmap GetBitmap043()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801468), culture);
  }

  internal static Bitmap GetBitmap044()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211791975), culture);
  }

  internal static Bitmap GetBitmap045()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801450), culture);
  }

  internal static Bitmap GetBitmap046()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801446), culture);
  }

  internal static Bitmap GetBitmap047()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801426), culture);
  }

  internal static Bitmap GetBitmap048()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801422), culture);
  }

  internal static Bitmap GetBitmap049()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801415), culture);
  }

  internal static Bitmap GetBitmap050()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801400), culture);
  }

  internal static Bitmap GetBitmap051()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801371), culture);
  }

  internal static Bitmap GetBitmap052()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801353), culture);
  }

  internal static Bitmap GetBitmap053()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801351), culture);
  }

  internal static Bitmap GetBitmap054()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801591), culture);
  }

  internal static Bitmap GetBitmap055()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801575), culture);
  }

  internal static Bitmap GetBitmap056()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801547), culture);
  }

  internal static Bitmap GetBitmap057()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801534), culture);
  }

  internal static Bitmap GetBitmap058()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801527), culture);
  }

  internal static Bitmap GetBitmap059()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801509), culture);
  }

  internal static Bitmap GetBitmap060()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801489), culture);
  }

  internal static Bitmap GetBitmap061()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801486), culture);
  }

  internal static Bitmap GetBitmap062()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801213), culture);
  }

  internal static Bitmap GetBitmap063()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801199), culture);
  }

  internal static Bitmap GetBitmap064()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801179), culture);
  }

  internal static Bitmap GetBitmap065()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801166), culture);
  }

  internal static Bitmap GetBitmap066()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801139), culture);
  }

  internal static Bitmap GetBitmap067()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801115), culture);
  }

  internal static Bitmap GetBitmap068()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801094), culture);
  }

  internal static byte[] GetResourceBytes()
  {
    return (byte[]) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801334), culture);
  }

  internal static Bitmap GetBitmap069()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801318), culture);
  }

  internal static Bitmap GetBitmap070()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211791956), culture);
  }

  internal static Bitmap GetBitmap071()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801312), culture);
  }

  internal static Bitmap GetBitmap072()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801291), culture);
  }

  internal static Bitmap GetBitmap073()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801278), culture);
  }

  internal static Bitmap GetBitmap074()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801264), culture);
  }

  internal static Bitmap GetBitmap075()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211791993), culture);
  }

  internal static Bitmap GetBitmap076()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801242), culture);
  }

  internal static Bitmap GetBitmap077()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801239), culture);
  }

  internal static Bitmap GetBitmap078()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801219), culture);
  }

  internal static Bitmap GetOffice365LoginBackground()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800949), culture);
  }

  internal static Bitmap GetBitmap080()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800933), culture);
  }

  internal static Bitmap GetBitmap081()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800920), culture);
  }

  internal static Bitmap GetBitmap082()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800894), culture);
  }

  internal static Bitmap GetBitmap083()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800876), culture);
  }

  internal static Bitmap GetBitmap084()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800870), culture);
  }

  internal static Bitmap GetBitmap085()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800851), culture);
  }

  internal static Bitmap GetBitmap086()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800848), culture);
  }

  internal static Bitmap GetBitmap087()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801083), culture);
  }

  internal static Bitmap GetBitmap088()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801070), culture);
  }

  internal static Bitmap GetBitmap089()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801054), culture);
  }

  internal static Bitmap GetBitmap090()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801036), culture);
  }

  internal static Bitmap GetBitmap091()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801018), culture);
  }

  internal static Bitmap GetBitmap092()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211801002), culture);
  }

  internal static Bitmap GetBitmap093()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800987), culture);
  }

  internal static Bitmap GetBitmap094()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211782050), culture);
  }

  internal static Bitmap GetBitmap095()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800975), culture);
  }

  internal static Bitmap GetBitmap096()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800693), culture);
  }

  internal static Bitmap GetBitmap097()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800676), culture);
  }

  internal static Bitmap GetBitmap098()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211791981), culture);
  }

  internal static Bitmap GetBitmap099()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800657), culture);
  }

  internal static Bitmap GetBitmap100()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800654), culture);
  }

  internal static Bitmap GetBitmap101()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800626), culture);
  }

  internal static Bitmap GetBitmap102()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800619), culture);
  }

  internal static Bitmap GetBitmap103()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800602), culture);
  }

  internal static Bitmap GetBitmap104()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800587), culture);
  }

  internal static Bitmap GetBitmap105()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800818), culture);
  }

  internal static Bitmap GetBitmap106()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800816), culture);
  }

  internal static Bitmap GetBitmap107()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800800), culture);
  }

  internal static Bitmap GetBitmap108()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800781), culture);
  }

  internal static Bitmap GetBitmap109()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800762), culture);
  }

  internal static Bitmap GetBitmap110()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800758), culture);
  }

  internal static Bitmap GetBitmap111()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800751), culture);
  }

  internal static Bitmap GetBitmap112()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800722), culture);
  }

  internal static Bitmap GetBitmap113()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800718), culture);
  }

  internal static Bitmap GetBitmap114()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800711), culture);
  }

  internal static Bitmap GetBitmap115()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800433), culture);
  }

  internal static Bitmap GetBitmap116()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211781753), culture);
  }

  internal static Bitmap GetBitmap117()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800431), culture);
  }

  internal static Bitmap GetBitmap118()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800407), culture);
  }

  internal static Bitmap GetBitmap119()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800386), culture);
  }

  internal static Bitmap GetBitmap120()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800380), culture);
  }

  internal static Bitmap GetBitmap121()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800375), culture);
  }

  internal static Bitmap GetBitmap122()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800356), culture);
  }

  internal static Bitmap GetBitmap123()
  {
    return (Bitmap) GetResourceManager().GetObject(ResourceNameDecoder.arf(-211800350), culture);
  }
}
