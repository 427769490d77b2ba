#!/usr/bin/env python3
"""Stand-in web for 友情链接检测工具: an HTTP proxy on 127.0.0.1 that answers every host the program calls.

- friend sites and the ad page: files under stubs/sites/<host>/ (index.html for a folder), else 404;
- www.baidu.com/s?wd=site:<address>: computed from that host's files (count, pages in path order,
  ten to a page, each file's date as its snapshot date);
- toolbarqueries.google.com/tbr?...q=info:<address>: "Rank_1:1:N", N = pages of other hosts that link
  to the host, at most 10.

Usage: python3 stubs/web.py [--port N] [command ...]. With a command, runs it with http_proxy pointed
here and exits with its code; without one, serves until stopped.
"""
import html, os, re, subprocess, sys, threading, time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

SITES = os.path.join(os.path.dirname(os.path.abspath(__file__)), 'sites')


def pages(host):
    """(address, file) of each page of host, in path order; index.html stands for its folder."""
    root = os.path.join(SITES, host)
    found = []
    for folder, _, files in os.walk(root):
        for name in files:
            path = os.path.relpath(os.path.join(folder, name), root).replace(os.sep, '/')
            found.append((host + '/' + re.sub(r'(^|/)index\.html$', r'\1', path), os.path.join(folder, name)))
    return sorted(found, key=lambda page: page[1])


def search(address):
    site = [page for page in pages(address.split('/')[0]) if page[0].startswith(address)]
    rows = ''.join('<div class="result"><h3><a href="http://%s">%s</a></h3><span class="g">%s %s</span></div>\n'
                   % (html.escape(a), html.escape(a), html.escape(a), time.strftime('%Y-%m-%d', time.localtime(os.path.getmtime(f))))
                   for a, f in site[:10])
    return '<html><body><div class="nums">找到相关网页约{:,}篇</div>\n{}</body></html>'.format(len(site), rows)


def rank(address):
    host = urlsplit(address if '//' in address else 'http://' + address).hostname or ''
    link = re.compile(r'https?://' + re.escape(host) + r'(?![\w.-])', re.I)
    count = sum(1 for other in os.listdir(SITES) if other != host for _, f in pages(other)
                if link.search(open(f, 'rb').read().decode('latin-1')))
    return 'Rank_1:1:%d' % min(count, 10)


class Proxy(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        query = parse_qs(url.query)
        body, kind = None, 'text/html'
        if url.hostname == 'www.baidu.com' and url.path == '/s' and query.get('wd', [''])[0].startswith('site:'):
            body, kind = search(query['wd'][0][5:]).encode('utf-8'), 'text/html; charset=utf-8'
        elif url.hostname == 'toolbarqueries.google.com' and url.path == '/tbr' and query.get('q', [''])[0].startswith('info:'):
            body, kind = rank(query['q'][0][5:]).encode(), 'text/plain'
        else:
            for address, f in pages(url.hostname or ''):
                if address == url.hostname + url.path:
                    body = open(f, 'rb').read()
        if body is None:
            self.send_error(404)
            return
        self.send_response(200)
        self.send_header('Content-Type', kind)
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


if __name__ == '__main__':
    args = sys.argv[1:]
    port = 8399
    if args[:1] == ['--port']:
        port, args = int(args[1]), args[2:]
    server = ThreadingHTTPServer(('127.0.0.1', port), Proxy)
    if not args:
        server.serve_forever()
    threading.Thread(target=server.serve_forever, daemon=True).start()
    sys.exit(subprocess.call(args, env=dict(os.environ, http_proxy='http://127.0.0.1:%d' % port)))
