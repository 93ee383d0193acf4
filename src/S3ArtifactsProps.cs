using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeBuild
{
    /// <summary>Properties for the CodeBuild Project's S3 Artifacts class.</summary>
    [JsiiByValue(fqn: "@aws-cdk/aws-codebuild.S3ArtifactsProps")]
    public class S3ArtifactsProps: IS3ArtifactsProps
    {
        /// <summary>The name of the output bucket.</summary>
        [JsiiProperty(name: "bucket", typeJson: "{\"fqn\":\"@aws-cdk/aws-s3.IBucket\"}")]
        public Amazon.CDK.AWS.S3.IBucket Bucket
        {
            get;
            set;
        }

        /// <summary>If this is false, build output will not be encrypted.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "encryption", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
        public bool? Encryption
        {
            get;
            set;
        }

        /// <summary>Indicates if the build ID should be included in the path.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "includeBuildId", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
        public bool? IncludeBuildId
        {
            get;
            set;
        }

        /// <summary>The name of the output artifact.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "name", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        public string Name
        {
            get;
            set;
        }

        /// <summary>Indicates if files should be packaged into a `.zip` file.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "packageZip", typeJson: "{\"primitive\":\"boolean\"}", isOptional: true)]
        public bool? PackageZip
        {
            get;
            set;
        }

        /// <summary>The path inside the bucket where the output files will be stored.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "path", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        public string Path
        {
            get;
            set;
        }

        /// <summary>The artifact identifier.</summary>
        [JsiiOptional]
        [JsiiProperty(name: "identifier", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        public string Identifier
        {
            get;
            set;
        }
    }
}
