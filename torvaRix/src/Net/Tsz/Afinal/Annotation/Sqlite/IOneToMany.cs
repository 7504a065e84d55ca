using System;
using Java.Lang.Annotation;
using Android.Runtime;

namespace Net.Tsz.Afinal.Annotation.Sqlite
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.tsz.afinal.annotation.sqlite']/interface[@name='OneToMany']"
	[Register ("net/tsz/afinal/annotation/sqlite/OneToMany", "", "Net.Tsz.Afinal.Annotation.Sqlite.IOneToManyInvoker")]
	public interface IOneToMany : global::Java.Lang.Annotation.IAnnotation
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='net.tsz.afinal.annotation.sqlite']/interface[@name='OneToMany']/method[@name='manyColumn' and count(parameter)=0]"
		[global::Android.Runtime.Register ("manyColumn", "()Ljava/lang/String;", "GetManyColumnHandler:Net.Tsz.Afinal.Annotation.Sqlite.IOneToManyInvoker, torvaRix")]
		string ManyColumn ();

	}

}
