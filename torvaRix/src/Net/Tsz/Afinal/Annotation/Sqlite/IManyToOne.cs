using System;
using Java.Lang.Annotation;
using Android.Runtime;

namespace Net.Tsz.Afinal.Annotation.Sqlite
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.tsz.afinal.annotation.sqlite']/interface[@name='ManyToOne']"
	[Register ("net/tsz/afinal/annotation/sqlite/ManyToOne", "", "Net.Tsz.Afinal.Annotation.Sqlite.IManyToOneInvoker")]
	public interface IManyToOne : global::Java.Lang.Annotation.IAnnotation
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='net.tsz.afinal.annotation.sqlite']/interface[@name='ManyToOne']/method[@name='column' and count(parameter)=0]"
		[global::Android.Runtime.Register ("column", "()Ljava/lang/String;", "GetColumnHandler:Net.Tsz.Afinal.Annotation.Sqlite.IManyToOneInvoker, torvaRix")]
		string Column ();

	}

}
