#!/usr/bin/env python3
"""Stand-in for the public web page that tells a caller its global IP address (the page the
config's or a profile's global URL names, which "Global IP" and the URL check buttons fetch).
It answers every GET with a short page naming the address the request came from, i.e. the
connection's peer address. It listens on 127.0.0.1 only.

  python3 stubs/globalip_server.py 8080                # http://localhost:8080/
  python3 stubs/globalip_server.py 8443 --tls DIR      # https://localhost:8443/

With --tls it serves HTTPS with DIR/server.crt and DIR/server.key; when they are missing it makes
them with openssl: a CA (DIR/ca.crt) and a certificate for localhost signed by it. The program
accepts only certificates with no policy errors, so Mono must trust that CA first:
cert-sync --user DIR/ca.crt
"""
import argparse
import http.server
import os
import ssl
import subprocess


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        body = ("<html><body>Your IP address: %s</body></html>\n" % self.client_address[0]).encode("ascii")
        self.send_response(200)
        self.send_header("Content-Type", "text/html")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


def make_certificates(folder):
    os.makedirs(folder, exist_ok=True)
    def path(name):
        return os.path.join(folder, name)
    def openssl(*args):
        subprocess.run(["openssl", *args], check=True, stdout=subprocess.DEVNULL, stderr=subprocess.DEVNULL)
    openssl("req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "3650", "-subj", "/CN=Global IP stand-in CA",
            "-keyout", path("ca.key"), "-out", path("ca.crt"))
    openssl("req", "-newkey", "rsa:2048", "-nodes", "-subj", "/CN=localhost", "-keyout", path("server.key"), "-out", path("server.csr"))
    with open(path("server.ext"), "w") as f:
        f.write("subjectAltName=DNS:localhost,IP:127.0.0.1\nbasicConstraints=CA:FALSE\nextendedKeyUsage=serverAuth\n")
    openssl("x509", "-req", "-in", path("server.csr"), "-CA", path("ca.crt"), "-CAkey", path("ca.key"), "-CAcreateserial",
            "-days", "3650", "-extfile", path("server.ext"), "-out", path("server.crt"))


def main():
    parser = argparse.ArgumentParser(description="Global IP web page stand-in")
    parser.add_argument("port", type=int)
    parser.add_argument("--tls", metavar="DIR", help="serve HTTPS with DIR/server.crt (made when missing)")
    args = parser.parse_args()
    server = http.server.ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    if args.tls:
        if not os.path.exists(os.path.join(args.tls, "server.crt")):
            make_certificates(args.tls)
        context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
        context.load_cert_chain(os.path.join(args.tls, "server.crt"), os.path.join(args.tls, "server.key"))
        server.socket = context.wrap_socket(server.socket, server_side=True)
    print("Global IP stand-in on %s://localhost:%d/" % ("https" if args.tls else "http", args.port), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
