using System.Drawing; //アイコン

///<summary>Icon、Bitmapの取得を扱う</summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class Resources2
{
	///<summary>登録されたResourceの取得用</summary>
        private static global::System.Resources.ResourceManager resourceMan; //ResourceManager::Setter

	///<summary>取得するResxの文化情報</summary>
        private static global::System.Globalization.CultureInfo resourceCulture; //CultureInfo::Getter::Setter

	//コンストラクタ
	internal Resources2() { }

	///<summary>登録されたResourceManagerを取得する</summary>
	internal static global::System.Resources.ResourceManager GetResourceManager()
	{
		if (object.ReferenceEquals(resourceMan, null))
		{
			resourceMan = new global::System.Resources.ResourceManager(StringTable.se(-2113278302), typeof(Resources2).Assembly);
		}
            return resourceMan;
	}

	///<summary>この強く型指定されたリソース クラスを使用して、すべてのリソース参照のスレッド現在 CurrentUICulture プロパティをオーバーライドします。</summary>
	internal static global::System.Globalization.CultureInfo GetResourceCulture() //CultureInfo::Getter
	{
		return resourceCulture;
	}

	///<summary>この強く型指定されたリソース クラスを使用して、すべてのリソース参照のスレッド現在 CurrentUICulture プロパティをオーバーライドします。</summary>
	internal static void SetResourceCulture(global::System.Globalization.CultureInfo value) //CultureInfo::Setter
	{
		resourceCulture = value;
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource01()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113278243), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource02()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113278255), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource03()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113278229), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
        internal static System.Drawing.Bitmap GetBitmapResource04(){
            object obj = GetResourceManager().GetObject(StringTable.se(-2113278220), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
        }
	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource05()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285888), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource06()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285869), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource07()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285827), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource08()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285838), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

        internal static System.Drawing.Bitmap GetBitmapResource09()
        {
            object obj = GetResourceManager().GetObject(StringTable.se(-2113285821), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

	///<summary>アイコンの貼り付け</summary>
        internal static System.Drawing.Bitmap GetBitmapResource10(){
            object obj = GetResourceManager().GetObject(StringTable.se(-2113285804), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
        }
	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource11()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285784), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource12()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113275857), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource13()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113308259), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource14()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285772), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource15()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285750), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource16()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285733), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

        internal static System.Drawing.Bitmap GetBitmapResource17()
        {
            object obj = GetResourceManager().GetObject(StringTable.se(-2113285724), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

	///<summary>アイコンの貼り付け</summary>
        internal static System.Drawing.Bitmap GetBitmapResource18(){
            object obj = GetResourceManager().GetObject(StringTable.se(-2113307275), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
        }
	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource19()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285705), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource20()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285687), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource21()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285673), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource22()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285663), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource23()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285642), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource24()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113286142), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource25()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113286121), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource26()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113286106), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource27()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113286095), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource28()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113286077), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Icon GetIconResource()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113286063), resourceCulture);
		return ((System.Drawing.Icon)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource29()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113286048), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource30()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113286003), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource31()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113286014), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource32()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113275337), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource33()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285998), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource34()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113314253), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource35()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285981), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource36()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285943), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource37()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285925), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource38()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285906), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource39()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285918), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource40()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285903), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

        internal static System.Drawing.Bitmap GetBitmapResource41()
        {
            object obj = GetResourceManager().GetObject(StringTable.se(-2113285372), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

	///<summary>アイコンの貼り付け</summary>
        internal static System.Drawing.Bitmap GetBitmapResource42(){
            object obj = GetResourceManager().GetObject(StringTable.se(-2113285360), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
        }
	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource43()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285341), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource44()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285327), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource45()
	{
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285307), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

        internal static System.Drawing.Bitmap GetBitmapResource46()
        {
            object obj = GetResourceManager().GetObject(StringTable.se(-2113285285), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource47() {
		object obj = GetResourceManager().GetObject(StringTable.se(-2113327359), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource48() {
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285265), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource49() {
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285252), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource50(){
		object obj = GetResourceManager().GetObject(StringTable.se(-2113327570), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}
	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource51() {
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285234), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource52() {
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285219), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource53() {
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285204), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource54() {
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285185), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource55() {
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285155), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource56() {
		object obj = GetResourceManager().GetObject(StringTable.se(-2113281857), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource57() {
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285147), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource58() {
		object obj = GetResourceManager().GetObject(StringTable.se(-2113338235), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource59() {
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285135), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource60() {
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285627), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource61() {
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285611), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	///<summary>アイコンの貼り付け</summary>
	internal static System.Drawing.Bitmap GetBitmapResource62(){
		object obj = GetResourceManager().GetObject(StringTable.se(-2113285586), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}
}
