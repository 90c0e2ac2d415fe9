using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

// アセンブリに関する全般的な情報は以下の属性セットをとおして制御されます。アセンブリに
// 関連付けられた情報を変更するには、これらの属性値を変更してください。
[assembly: AssemblyTitle("FILM")]
[assembly: AssemblyDescription("File Information List Make")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("GardeTor")]
[assembly: AssemblyProduct("FILM")]
[assembly: AssemblyCopyright("Copyright © GardeTor 2010-2011")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// ComVisible を false に設定すると、その型はこのアセンブリ内で COM コンポーネントか
// ら参照不可能になります。COM からこのアセンブリ内の型にアクセスする場合は、
// その型の ComVisible 属性を true に設定してください。
[assembly: ComVisible(false)]

// このプロジェクトが COM に公開される場合、次の GUID が typelib の ID になります。
[assembly: Guid("3dab7903-ab30-41d9-9348-fd2d784ee8e1")]

// アセンブリのバージョン情報は、以下の 4 つの値で構成されています。
//
//      メジャー バージョン
//      マイナー バージョン 
//      ビルド番号
//      Revision
//
[assembly: AssemblyVersion("1.0.1.0")]
[assembly: AssemblyFileVersion("1.0")]
