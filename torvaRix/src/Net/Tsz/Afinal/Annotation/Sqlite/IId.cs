using System;
using Java.Lang.Annotation;
using Android.Runtime;

namespace Net.Tsz.Afinal.Annotation.Sqlite
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.tsz.afinal.annotation.sqlite']/interface[@name='Id']"
	[Register ("net/tsz/afinal/annotation/sqlite/Id", "", "Net.Tsz.Afinal.Annotation.Sqlite.IIdInvoker")]
	public interface IId : global::Java.Lang.Annotation.IAnnotation
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='net.tsz.afinal.annotation.sqlite']/interface[@name='Id']/method[@name='column' and count(parameter)=0]"
		[global::Android.Runtime.Register ("column", "()Ljava/lang/String;", "GetColumnHandler:Net.Tsz.Afinal.Annotation.Sqlite.IIdInvoker, torvaRix")]
		string Column ();

	}

}
